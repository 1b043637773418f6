/*
 * Shows the loading header and up to three trailers from App._LoadingFinalSubmit. Each trailer
 * shows its loaded weight and volume against the capacity in the matching App capacity field.
 */
namespace AlvoVo.Views;

public partial class LoadingCarrierPage : ContentPage
{
    public LoadingCarrierPage()
    {
        InitializeComponent();
        // The header comes from the final submit record, not from App._manifestInfo as on the
        // other loading pages.
        man_No.Text = App._LoadingFinalSubmit.ManNo;
        from_Loc.Text = App._LoadingFinalSubmit.FromDepot;
        to_Loc.Text = App._LoadingFinalSubmit.ToDepot;

        // A trailer the manifest does not use keeps its labels blank.
        if (App._LoadingFinalSubmit.Trailer1 != null)
        {
            rego1.Text = App._LoadingFinalSubmit.Trailer1;
            // Example: weight 1200 and MaxWeight 5000 give "Total Weight: 1200/5000 kg". With no
            // capacity record, the ?. yields null, which prints as nothing, giving "Total Weight:
            // 1200/ kg".
            total_Weight1.Text = $"{"Total Weight:"} {App._LoadingFinalSubmit.Trailer1Weight}/{App._trailer1capacity?.MaxWeight} {"kg"}";
            total_volume1.Text = $"{"Total Volume:"} {App._LoadingFinalSubmit.Trailer1Volume}/{App._trailer1capacity?.MaxVolume} {"m3"}";
        }
        if (App._LoadingFinalSubmit.Trailer2 != null)
        {
            rego2.Text = App._LoadingFinalSubmit.Trailer2;
            total_Weight2.Text = $"{"Total Weight:"} {App._LoadingFinalSubmit.Trailer2Weight}/{App._trailer2capacity?.MaxWeight} {"kg"}";
            total_volume2.Text = $"{"Total Volume:"} {App._LoadingFinalSubmit.Trailer2Volume}/{App._trailer2capacity?.MaxVolume} {"m3"}";
        }
        if (App._LoadingFinalSubmit.Trailer3 != null)
        {
            rego3.Text = App._LoadingFinalSubmit.Trailer3;
            total_Weight3.Text = $"{"Total Weight:"} {App._LoadingFinalSubmit.Trailer3Weight}/{App._trailer3capacity?.MaxWeight} {"kg"}";
            total_volume3.Text = $"{"Total Volume:"} {App._LoadingFinalSubmit.Trailer3Volume}/{App._trailer3capacity?.MaxVolume} {"m3"}";
        }
    }

    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestDetailsPage());
    }
}
