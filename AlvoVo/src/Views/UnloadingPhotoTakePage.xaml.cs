/*
 * Lists the unloading photos held in App._photos and lets the user capture a new one, which is
 * uploaded as an attachment on the current unloading manifest before moving to the summary page.
 * The list is built once, when the page is constructed.
 */
using Microsoft.Maui.Controls;
using AlvoVo.RestApi;
using AlvoVo.Models;
namespace AlvoVo.Views;

public partial class UnloadingPhotoTakePage : ContentPage
{
    public UnloadingPhotoTakePage()
	{
		InitializeComponent();
        GetUI();
    }

    private async void GetUI()
    {
        try
        {
            foreach (Itgfileattach item in App._photos)
            {

                // FromStream takes a factory, so a fresh MemoryStream over the stored bytes is
                // opened each time the image loads.
                item.photo = ImageSource.FromStream(() => new MemoryStream(item.File));
            }


            listTemp.ItemsSource = App._photos;

        }
        catch (Exception ex)
        {
            Utils.Tools.showErrorInfo(this, ex);
        }

    }
    public async void ClickPhoto(object sender, EventArgs e)
    {
        try
        {
            // When capture is unsupported, tapping does nothing.
            if (MediaPicker.Default.IsCaptureSupported)
            {
                FileResult photo = await MediaPicker.Default.CapturePhotoAsync();

                if (photo != null)
                {
                    // save the file into local storage
                    string localFilePath = Path.Combine(FileSystem.CacheDirectory, photo.FileName);
                    using Stream sourceStream = await photo.OpenReadAsync();

                    byte[] photoByte = Utils.Tools.readStreamToByteArray(sourceStream);

                    using FileStream localFileStream = File.OpenWrite(localFilePath);

                    await sourceStream.CopyToAsync(localFileStream);
                    // Size is sent in whole kilobytes by integer division, so a 250,000-byte
                    // stream gives 244.
                    var resultPhot = await V7Api.PhotoAttach(new Itgfileattach(0, "MANIFEST", App._manifestInfoUnload.manNo, photo.FileName, App.UserName, Convert.ToInt32(sourceStream.Length / 1024), "Unloading", photoByte));

                    await Navigation.PushAsync(new UnloadingSummaryPage());
                }
            }
        }
        catch (Exception ex)
        {
            Utils.Tools.showErrorInfo(this, ex);
        }
    }

    private async void backButton(object sender, EventArgs args)
    {
        // Pushes a new summary page onto the stack rather than popping back to an existing one.
        await Navigation.PushAsync(new UnloadingSummaryPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingSummaryPage());
    }
}
