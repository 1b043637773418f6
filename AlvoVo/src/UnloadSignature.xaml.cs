/*
 * Captures a hand-drawn signature from DrawView as a 200×200 image, reads it into bytes and
 * uploads it as a MANIFEST attachment for the current unload manifest number. Shared static state
 * on App selects the upload path. When _addSignature is set, a new attachment is sent and the flag
 * is cleared. Otherwise, a null _unloadSubmittedSign sends a new attachment with id 0, and a
 * non-null one sends a modified signature keyed by App._Id. A "Session was killed" error message
 * sends the user to LoginPage, and any other error shows a generic server alert.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using AlvoVo.Models;
using AlvoVo.RestApi;
using System;
using System.IO;
using System.Linq;


namespace AlvoVo
{
    public partial class UnloadSignature : ContentPage
    {
        public UnloadSignature()
        {
            InitializeComponent();

        }

        public async void Clear(object sender, EventArgs e)
        {

            DrawView.Clear();
        }

        public async void FinalSubmit(object sender, EventArgs e)
        {
            // The spinner is switched off on each exit path, both on success and in every catch.
            activityIndicator.IsRunning = true;
            try
            {

                // The 200, 200 arguments size the rendered signature image.
                Stream result = await DrawView.GetImageStream(200, 200);
                // The bytes sent are taken from the stream's current position onward.
                byte[] stream1 = ReadFully(result);
                if (App._addSignature == true)
                {

                    // Size is whole kilobytes by integer division, so 5000 bytes gives 4, and
                    // anything under 1024 bytes gives 0.
                    Itgfileattach photoAttach = new Itgfileattach
                        (0, "MANIFEST", App._manifestInfoUnload.manNo, App.UserName, App.UserName,
                        Convert.ToInt32(result.Length / 1024), "Unload Final Signature", stream1);

                    await new V6Api().PhotoAttach(photoAttach);
                    // Clearing the flag sends the next submission through the null/non-null branch
                    // below.
                    App._addSignature = false;
                    await Navigation.PushAsync(new Views.UnloadingSummaryPage());
                    activityIndicator.IsRunning = false;
                    DrawView.Clear();
                    return;
                }
                else
                {
                    // A null value means no signature has been submitted yet, so a new attachment
                    // with id 0 is created. Otherwise the existing attachment is replaced.
                    if (App._unloadSubmittedSign == null)
                    {
                        // This catch returns before the navigation further down, so a failed
                        // upload leaves the user on this page with the drawing intact.
                        try
                        {
                            Itgfileattach photoAttach = new Itgfileattach
                            (0, "MANIFEST", App._manifestInfoUnload.manNo, App.UserName, App.UserName,
                            Convert.ToInt32(result.Length / 1024), "Unload Final Signature", stream1);

                            await new V6Api().PhotoAttach(photoAttach);
                            
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message == "Session was killed")
                            {
                                await DisplayAlert("Error", "Session was killed", "OK");
                                activityIndicator.IsRunning = false;
                                await Navigation.PushAsync(new LoginPage());
                                return;
                            }
                            else
                            {
                                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                                activityIndicator.IsRunning = false;
                                return;
                            }

                        }

                    }
                    else
                    {
                        try
                        {
                            // App._Id identifies the attachment being modified, instead of the 0
                            // used for new attachments.
                            Itgfileattach photoAttach = new Itgfileattach
                        (App._Id, "MANIFEST", App._manifestInfoUnload.manNo, App.UserName, App.UserName,
                        Convert.ToInt32(result.Length / 1024), "Unload Final Signature", stream1);

                            await new V6Api().UnloadModifiedSignAttach(photoAttach);
                          
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message == "Session was killed")
                            {
                                await DisplayAlert("Error", "Session was killed", "OK");
                                activityIndicator.IsRunning = false;
                                await Navigation.PushAsync(new LoginPage());
                                return;
                            }
                            else
                            {
                                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                                activityIndicator.IsRunning = false;
                                return;
                            }

                        }

                    }
                }

              

                // Reached only when the null or non-null branch upload did not throw.
                await Navigation.PushAsync(new Views.UnloadingSummaryPage());
                activityIndicator.IsRunning = false;
                DrawView.Clear();

            }
            catch (Exception ex)
            {
                // The outer catch handles failures in image capture, stream reading and the
                // _addSignature upload path. Those paths have no inner handler.
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }

            }

        }


        /// <summary>
        /// Copies the stream into memory in chunks of up to 16 KB until Read returns 0. For
        /// example, a 40 KB stream could take reads of 16, 16 and 8 KB. The input stream is not
        /// disposed here.
        /// </summary>
        public static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Pushes a fresh summary page onto the navigation stack rather than popping back.
        /// </summary>
        private async void backButton(object sender, EventArgs args)
        {

            await Navigation.PushAsync(new Views.UnloadingSummaryPage());


        }
        /// <summary>
        /// Behaves the same as backButton: it pushes a new summary page.
        /// </summary>
        private async void backButtonClicked(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new Views.UnloadingSummaryPage());
                    
        }
    }
}
