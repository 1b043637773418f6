/*
 * Loads the signature attachments for a given manifest number, turns each file's bytes into an
 * image and shows them in the list, reporting any failure in an error dialog.
 */
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class LoadingSignatureViewPage : ContentPage
{
    public LoadingSignatureViewPage(string manNo)
    {
		InitializeComponent();
        // The load is not awaited, so the page appears before the list is filled.
        GetSign(manNo);
	}
    private async void GetSign(string manNo)
    {
        activityIndicator.IsRunning = false;
        try
        {
            List<Models.Itgfileattach> sign = await V7Api.GetSign(manNo);
            foreach (Models.Itgfileattach s in sign)
            {
                byte[] file = s.File;
                // The factory builds a new stream over the same bytes on each call, so the image
                // can be read more than once.
                s.photo = ImageSource.FromStream(() => new MemoryStream(file));
            }
            listTemp.ItemsSource = sign;
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    /// <summary>
    /// Both handlers push a new details page onto the stack rather than returning to an earlier
    /// one.
    /// </summary>
    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestDetailsPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestDetailsPage());
    }
}
