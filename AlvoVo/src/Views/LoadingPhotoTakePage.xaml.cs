/*
 * Shows the photos held in App._photos and lets the user take a new photo with the device camera.
 * GetUI runs from the constructor and turns each photo's stored bytes into an image for the list.
 * ClickPhoto captures a photo, writes it to the cache directory, attaches it through
 * V7Api.PhotoAttach against the current manifest number, and then opens the summary page. Both
 * back handlers open that same summary page.
 */
namespace AlvoVo.Views;
using AlvoVo.Models;
using AlvoVo.RestApi;
using System.Collections.Generic;
using System.Net.Http;
using AlvoVo.Utils;
using Microsoft.Maui.Media;

public partial class LoadingPhotoTakePage : ContentPage
{
    List<HttpResponseMessage> photos = new List<HttpResponseMessage>();
    public LoadingPhotoTakePage()
    {
        InitializeComponent();
        GetUI();
    }

    private async void GetUI()
    {
        try
        {
            foreach (Itgfileattach photo in App._photos)
            {
                    // The factory makes a new MemoryStream over the stored bytes each time the
                    // image loads, so the same bytes can be read again.
                    photo.photo = ImageSource.FromStream(() => new MemoryStream(photo.File));
            }
            listTemp.ItemsSource = App._photos;
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }

    }

    public async void ClickPhoto(object sender, EventArgs e)
    {
        try
        {
            // If the device cannot capture photos, the tap does nothing.
            if (MediaPicker.Default.IsCaptureSupported)
            {
                var photo = await MediaPicker.Default.CapturePhotoAsync();
                if (photo != null)
                {
                    // save the file into local storage
                    var localFilePath = Path.Combine(FileSystem.CacheDirectory, photo.FileName);
                    using Stream sourceStream = await photo.OpenReadAsync();
                    var photoByte = Tools.readStreamToByteArray(sourceStream);
                    using FileStream localFileStream = File.OpenWrite(localFilePath);
                    await sourceStream.CopyToAsync(localFileStream);

                    // The size is sent in whole kilobytes by integer division, so 2,500 bytes
                    // gives 2.
                    await V7Api.PhotoAttach(new Itgfileattach(0, "MANIFEST", App._manifestInfo.manNo, photo.FileName, App.UserName,
                        Convert.ToInt32(sourceStream.Length / 1024), "Loading", photoByte)); //save

                    await Navigation.PushAsync(Summary());
                }
            }
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    // Back to the summary that opened this page: one, two or three trailers.
    Page Summary() => App._loadedArticlesList.Where(x => x.TrailerNo != null).DistinctBy(x => x.TrailerNo).Count() switch
        { 2 => new LoadingSummary2TrailerPage(), > 2 => new LoadingSummary3TrailerPage(), _ => new LoadingSummaryPage() };

    private async void backButton(object sender, EventArgs args)
    {
        // This pushes a new summary page onto the stack rather than popping back to the earlier
        // one.
        await Navigation.PushAsync(Summary());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(Summary());
    }
}
