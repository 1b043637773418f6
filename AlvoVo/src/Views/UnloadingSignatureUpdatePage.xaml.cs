/*
 * Captures the drawn signature from the page's drawing view, uploads it as a manifest attachment
 * for the current unload and then opens the unloading summary page. Shared App flags choose the
 * upload call: an add-signature flag, else whether a signature was already submitted.
 */
using CommunityToolkit.Maui.Views;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class UnloadingSignatureUpdatePage : ContentPage
{
    public UnloadingSignatureUpdatePage()
    {
        InitializeComponent();
    }

    public async void Clear(object sender, EventArgs e)
    {
        this.DrawView.Clear();
    }

    public async void FinalSubmit(object sender, EventArgs e)
    {
        activityIndicator.IsRunning = true;
        try
        {
            // The 200 by 200 image is read once into bytes, and the stream's Length divided by
            // 1024 gives whole kilobytes, e.g. 5000 bytes gives 4.
            Stream imagestream = await this.DrawView.GetImageStream(200, 200);
            var result = Tools.readStreamToByteArray(imagestream);

            // The add flag is reset after upload so later submits take the other path, and this
            // branch navigates and returns itself.
            if (App._addSignature == true)
            {
                await V7Api.PhotoAttach(new Models.Itgfileattach(0, "MANIFEST", App._manifestInfoUnload.manNo, AlvoVo.App.UserName, AlvoVo.App.UserName, Convert.ToInt32(imagestream.Length / 1024), "Unload Final Signature", result));
                App._addSignature = false;
                await Navigation.PushAsync(new UnloadingSummaryPage());
                activityIndicator.IsRunning = false;
                this.DrawView.Clear();
                return;
            }
            else
            {
                if (App._unloadSubmittedSign == null)
                {
                    await V7Api.PhotoAttach(new Models.Itgfileattach(0, "MANIFEST", App._manifestInfoUnload.manNo, AlvoVo.App.UserName, AlvoVo.App.UserName, Convert.ToInt32(imagestream.Length / 1024), "Unload Final Signature", result));
                }
                else
                {
                    // Replacing an existing signature reuses App._Id as the attachment id instead
                    // of 0.
                    await V7Api.UnloadModifiedSignAttach(new Models.Itgfileattach(App._Id, "MANIFEST", App._manifestInfoUnload.manNo, AlvoVo.App.UserName, AlvoVo.App.UserName, Convert.ToInt32(imagestream.Length / 1024), "Unload Final Signature", result));
                }
            }
        }
        catch (Exception ex)
        {
            // On failure the method returns without navigating or clearing the drawing.
            Tools.showErrorInfo(this, ex);
            return;
        }
        await Navigation.PushAsync(new UnloadingSummaryPage());
        activityIndicator.IsRunning = false;
        this.DrawView.Clear();
    }

    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingSummaryPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingSummaryPage());
    }
}
