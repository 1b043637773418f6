/*
 * Shows the manifest's stored signature if one exists, otherwise lets the user draw one and upload
 * it. The constructor starts the load without awaiting it. FinalSubmit captures the drawing,
 * uploads it, sets a shared flag and moves to a summary page chosen by trailer count.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Platform;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace AlvoVo.Views;

public partial class LoadingSignatureAddPage : ContentPage
{
    public LoadingSignatureAddPage()
    {
        InitializeComponent();
        GetSignature();
    }
    /// <summary>
    /// Runs unawaited, so failures are shown through Tools.showErrorInfo instead of reaching the
    /// constructor. When a signature exists, the drawing area collapses to zero height and the
    /// first attachment is displayed; otherwise the image view collapses.
    /// </summary>
    private async void GetSignature()
    {
        try
        {
            List<Itgfileattach> data = await V7Api.GetSign(App._manifestInfo.manNo);

            if (data.Count != 0)
            {
                byte[] imgdata = data[0].File;

                DrawView.HeightRequest = 0;
                Stream stream = new MemoryStream(imgdata);
                imageView.Source = ImageSource.FromStream(() => stream);

                submit.BackgroundColor = Colors.White;
                clear.BackgroundColor = Colors.White;

            }
            else
                imageView.HeightRequest = 0;
        }
        catch(Exception e)
        {
            Tools.showErrorInfo(this, e);
        }
    }
    // Back to the summary that opened this page: two trailers, or three.
    Page Summary() => App._loadedArticlesList.Where(x => x.TrailerNo != null).DistinctBy(x => x.TrailerNo).Count() > 2 ? new LoadingSummary3TrailerPage() : new LoadingSummary2TrailerPage();
    public async void Clear(object sender, EventArgs e)
    {
        DrawView.Clear();
    }
    private async void backButton(System.Object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(Summary());

    }
    private async void backButtonClicked(System.Object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(Summary());

    }
    public async void FinalSubmit(object sender, EventArgs e)
    {
        try
        {
            Stream imgstream = await DrawView.GetImageStream(200, 200);

            byte[] imgbyte = Tools.readStreamToByteArray(imgstream);

            // The size argument is the stream length in whole kilobytes by integer division, so
            // 1500 bytes gives 1.
            await V7Api.PhotoAttach(new Itgfileattach(0, "MANIFEST", App._manifestInfo.manNo, App.UserName, App.UserName, Convert.ToInt32(imgstream.Length / 1024), "Final Signature", imgbyte));

            // Set only after the upload call returns without throwing.
            App._signatureSubmitted = true;
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
            // Returning here keeps the page open and the drawing intact after a failure.
            return;
        }
        await Navigation.PushAsync(Summary());
        DrawView.Clear();
    }
}
