/*
 * Lists the signatures attached to the current manifest and lets the user replace one or add
 * another. Construction starts loading the attachments for App._manifestInfo.manNo, turns each
 * one's bytes into an image source and binds the list. Change and Add set static App fields before
 * pushing the update page, and both back handlers push the summary page.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class LoadingSignatureEditPage : ContentPage
{
	
	public LoadingSignatureEditPage()
    {
        InitializeComponent();

        // GetSignature is async void, so the constructor returns before the list is filled, and
        // load errors are shown through Tools.showErrorInfo.
        GetSignature();
    }


    private async void GetSignature()
    {
        try
        {
            List<Itgfileattach>? itgs = await V7Api.GetSign(App._manifestInfo.manNo);
            foreach (Itgfileattach itg in itgs)
            {
                MemoryStream signatureStream = new MemoryStream(itg.File);
                // Each item's lambda captures its own stream, so the images never share a read
                // position.
                itg.photo = ImageSource.FromStream(() => signatureStream);
            }
            listTemp.ItemsSource = itgs;
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void ChangeClicked(object sender, EventArgs args)
    {
        Itgfileattach itg = (Itgfileattach)((Button)sender).BindingContext;

        // The chosen signature's Id and bytes go into shared App fields before the push.
        App._Id = itg.Id;
        App._submittedSign = itg.File;

        await Navigation.PushAsync(new LoadingSignatureUpdatePage());
    }
    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingSummaryPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingSummaryPage());
    }

    private async void AddClicked(object sender, EventArgs args)
    {
        var confirm = await DisplayAlert("Alert", "Do you want to add another signature?", "Yes", "No");

        if (!confirm)
            return;

        // The flag is set only after the user confirms, and declining leaves it unchanged.
        App._addSignature = true;
        await Navigation.PushAsync( new LoadingSignatureUpdatePage());
    }
}
