/*
 * Shows one found depot article read-only: the constructor copies fields from the article,
 * consignment and dimension models into labels, and both back handlers open a new search page.
 */
namespace AlvoVo.Views;

public partial class DepotFoundItemDetailsPage : ContentPage
{
    public DepotFoundItemDetailsPage(string scanId, Models.DepotArticle articleDetails, Models.Oxcconne data, Models.Oxciteme articleDimensions)
    {
        InitializeComponent();
        activityIndicator.IsRunning = true;
        dimensions.Text = articleDimensions.dimensions;
        // Units are appended with no space, using the number's default culture-dependent ToString,
        // so a weight of 12.5 shows as "12.5kg".
        weight.Text = $"{articleDimensions.ItemWt.ToString()}{"kg"}";
        volume.Text = $"{articleDimensions.ItemVol.ToString()}{"m3"}";
        artId.Text = articleDetails.Articleid;
        manifestNo.Text = articleDetails.ManDocNo.ToString();
        ConsignmentNo.Text = articleDetails.ConRefNo;
        bay.Text = articleDetails.Bay;
        sender.Text = data.SendName;
        reciever.Text = data.RecName;
        // Joins address, destination code and state with bare commas and the postcode with a
        // hyphen, giving "A,B,C-D".
        address.Text = string.Format("{0},{1},{2}-{3}", data.RAddress1, data.DestinCode, data.RecState, data.RecPostCode);
        activityIndicator.IsRunning = false;
    }

    /// <summary>
    /// Pushes a new search page rather than popping, so this page stays on the navigation stack
    /// beneath it.
    /// </summary>
    async void backButton(System.Object? sender, System.EventArgs args)
    {
        //lay lai tu dau
        await Navigation.PushAsync(new DepotFoundItemSearchPage());
    }

    async void backButtonClicked(System.Object? sender, System.EventArgs args)
    {
        //lay lai tu dau
        await Navigation.PushAsync(new DepotFoundItemSearchPage());
    }
}
