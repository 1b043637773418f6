/*
 * Shows the unloading signature image for a manifest number: the constructor starts the fetch
 * without waiting, and the first returned attachment's bytes become the image source.
 */
using CommunityToolkit.Maui.Views;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class UnloadingSignatureViewPage : ContentPage
{
    public UnloadingSignatureViewPage(string manNo)
    {
        InitializeComponent();

        // The method is async void, so the constructor returns before the image loads, and errors
        // surface only through the method's own catch.
        GetUnloadSign(manNo);
    }

    async void GetUnloadSign(string manNo)
    {
        try
        {
            List<Itgfileattach> imageInfo = await V7Api.GetUnloadSign(manNo);

            // A null or empty result leaves the image unset and shows no message.
            if (imageInfo != null && imageInfo.Count > 0)
            {
                byte[] imageAsBytes = imageInfo[0].File;

                var sprintStream = new MemoryStream(imageAsBytes);

                imageView.Source = ImageSource.FromStream(() => sprintStream);
            }
          
        }
        catch (Exception except)
        {
            Tools.showErrorInfo(this, except);
        }
    }

    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingManifestDetailsPage());
    }

    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingManifestDetailsPage());
    }
}
