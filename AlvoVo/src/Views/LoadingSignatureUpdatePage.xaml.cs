/*
 * Captures the signature drawn on this page and uploads it as a "Final Signature" attachment on
 * the current manifest, then opens the loading summary page. FinalSubmit chooses its path from
 * shared App state. When App._addSignature is set, it uploads a new attachment, clears the flag
 * and returns early. Otherwise, App._submittedSign picks between a new attachment and modifying
 * the attachment identified by App._Id.
 */
using System;
using System.IO;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using AlvoVo.RestApi;
using AlvoVo.Views;
using AlvoVo.Utils;
using System.Threading;
using CommunityToolkit.Maui.Views;
using AlvoVo.Models;
using System.Diagnostics.Tracing;


namespace AlvoVo.Views
{
    public partial class LoadingSignatureUpdatePage : ContentPage
    {
        public LoadingSignatureUpdatePage()
        {
            InitializeComponent();
        }

        public async void Clear(object sender, EventArgs e)
        {
            DrawView.Clear();

        }

        private async void backButton(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new LoadingSummaryPage());
        }
        private async void backButtonClicked(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new LoadingSummaryPage());
        }

        #region Final Submit
        public async void FinalSubmit(object sender, EventArgs e)
        {
            activityIndicator.IsRunning = true;
            try
            {
                // The drawing is exported as a 200 by 200 image.
                Stream stream = await DrawView.GetImageStream(200, 200, CancellationToken.None);// returns the image
                byte[] finalSign = Tools.readStreamToByteArray(stream);

                if(App._addSignature)
                {
                    // The size argument is stream.Length / 1024 in integer division, so 5000 bytes
                    // gives 4 and anything under 1024 bytes gives 0.
                    await V7Api.PhotoAttach(new Itgfileattach(0, "MANIFEST", App._manifestInfo.manNo, App.UserName, App.UserName, Convert.ToInt32(stream.Length/ (1024)), "Final Signature", finalSign));
                    // Resetting the flag sends the next submit through the new-or-modify path
                    // below.
                    App._addSignature = false;

                    await Navigation.PushAsync(new LoadingSummaryPage());
                    activityIndicator.IsRunning = false;
                    DrawView.Clear();
                    return;
                }

                // A null _submittedSign means no earlier signature exists, so a new attachment is
                // created.
                if (App._submittedSign == null)
                {
                    await V7Api.PhotoAttach(new Itgfileattach(0, "MANIFEST", App._manifestInfo.manNo, App.UserName, App.UserName, Convert.ToInt32(stream.Length/ (1024)), "Final Signature", finalSign));
                    App._signatureSubmitted = true;
                }
                else
                {
                    await V7Api.ModifiedSignAttach(new Itgfileattach(App._Id, "MANIFEST", App._manifestInfo.manNo, App.UserName, App.UserName, Convert.ToInt32(stream.Length/(1024)), "Final Signature", finalSign));
                    App._signatureSubmitted = true;
                }
            }
            catch (Exception ex)
            {
                // The drawing is kept on failure, so the user can retry without signing again.
                activityIndicator.IsRunning = false;
                Tools.showErrorInfo(this, ex); return;
            }
            await Navigation.PushAsync(new LoadingSummaryPage());
            activityIndicator.IsRunning = false;
            DrawView.Clear();
        }
        #endregion
    }

}
