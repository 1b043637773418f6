/*
 * Lets the user draw a signature, renders it as a 200x200 image and uploads its bytes as a
 * "MANIFEST" attachment for the current manifest number through V6Api. Which upload runs is chosen
 * from static state on App: _addSignature forces a new attachment, otherwise a null _submittedSign
 * means a new one and anything else modifies record App._Id. After a successful upload it opens
 * SummaryPage, stops the activity indicator and clears the drawing. Errors show an alert, and only
 * the outer catch can send the user to LoginPage.
 */
using System;
using System.Linq;
using System.Net.Http;
using CommunityToolkit.Maui.Views;
using AlvoVo.Models;
using AlvoVo.RestApi;
using System.IO;

namespace AlvoVo;



public partial class Signature : ContentPage
{
	public Signature()
	{
		InitializeComponent();

	}

    public async void Clear(object sender,EventArgs e)
	{
		DrawView.Clear();
	}

    /// <summary>
    /// Both back handlers push a fresh SummaryPage onto the navigation stack rather than popping
    /// this page.
    /// </summary>
    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new SummaryPage());

    }
    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new SummaryPage());

    }


    public async void FinalSubmit(object sender, EventArgs e)
    {
        activityIndicator.IsRunning = true;
        try
        {

            // If capturing or reading the image fails, control goes to the outer catch.
            Stream imageStream = await DrawView.GetImageStream(200, 200);

            byte[] buffer = ReadFully(imageStream);

            // This flag is checked first, so it skips the _submittedSign test; it is reset after
            // the upload, and any failure here reaches the outer catch.
            if (App._addSignature == true)
            {

                // The size is in whole kilobytes by integer division, e.g. 5000 bytes gives 4 and
                // 500 bytes gives 0.
                Itgfileattach file = new Itgfileattach(0, "MANIFEST", App._manifestInfo.manNo, App.UserName, App.UserName, Convert.ToInt32(imageStream.Length / 1024), "Final Signature", buffer);

                await new V6Api().PhotoAttach(file);
                App._addSignature = false;
                await Navigation.PushAsync(new SummaryPage());
                activityIndicator.IsRunning = false;
                DrawView.Clear();
                return;
            }


            // With no earlier signature the file goes out with id 0 as a new attachment; otherwise
            // record App._Id is modified.
            if (App._submittedSign == null)
            {
                try
                {

                    Itgfileattach file = new Itgfileattach(0, "MANIFEST", App._manifestInfo.manNo, App.UserName, App.UserName, Convert.ToInt32(imageStream.Length / 1024), "Final Signature", buffer);

                    await new V6Api().PhotoAttach(file);
                    App._signatureSubmitted = true;
                }
                catch (Exception ex)
                {

                    // These inner catches stay on the page with a generic message and never check
                    // for the killed-session text.
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }

            }
            else
            {

                try
                {

                    Itgfileattach file = new Itgfileattach(App._Id, "MANIFEST", App._manifestInfo.manNo, App.UserName, App.UserName, Convert.ToInt32(imageStream.Length / 1024), "Final Signature", buffer);

                    await new V6Api().ModifiedSignAttach(file);
                    App._signatureSubmitted = true;

                }
                catch (Exception ex)
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }



        }
        catch (Exception ex)
        {
            // The session case is recognised only by this exact message text.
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
        // This is reached only after a successful attach or modify in the _submittedSign branches.
        await Navigation.PushAsync(new SummaryPage());
        activityIndicator.IsRunning = false;
        DrawView.Clear();
    }
    public static byte[] ReadFully(Stream input)
    {
        // Copies from the stream's current position in 16 KB chunks until Read returns 0, e.g. a
        // 40 KB stream reads 16, 16, 8, then 0.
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

}
