/*
 * Lists the unloading signatures stored for the current manifest and lets the user replace one or
 * add another. The constructor starts a fetch that fills the list. The change and add handlers
 * pass their choice to the update page through static App fields before navigating there.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using System;
using System.Collections.Generic;
using System.IO;
namespace AlvoVo.Views;

public partial class UnloadingSignatureEditPage : ContentPage
{
    public UnloadingSignatureEditPage()
    {
        InitializeComponent();
        GetSignature();
    }

    /// <summary>
    /// Called without await from the constructor, so the list fills after the page is built;
    /// failures are shown to the user instead of escaping.
    /// </summary>
    private async void GetSignature()
    {
        try
        {
            List<Itgfileattach> signs = await V7Api.GetUnloadSign(App._manifestInfoUnload.manNo);
            foreach (var sign in signs)
            {
                // The factory opens a new stream over the bytes each time the image asks for one.
                sign.photo = ImageSource.FromStream(() =>
                {
                    return new MemoryStream(sign.File);
                });
            }
            listTemp.ItemsSource = signs;
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void ChangeClicked(object sender, EventArgs args)
    {
        // The button's binding context is the signature in the row it sits in.
        Itgfileattach signObject = (Itgfileattach)((Button)sender).BindingContext;
        App._Id = signObject.Id;
        App._unloadSubmittedSign = signObject.File;

        await Navigation.PushAsync(new UnloadingSignatureUpdatePage());
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingSummaryPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingSummaryPage());
    }

    private async void AddClicked(object sender, EventArgs args)
    {
        bool confirm = await DisplayAlert("Alert", "Do you want to add another signature?", "Yes", "No");
        if (!confirm) return;

        App._addSignature = true;
        await Navigation.PushAsync(new UnloadingSignatureUpdatePage());
    }
}
