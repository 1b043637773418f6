/*
 * Binds the shared App._photos list to listTemp after giving each item a photo image source built
 * from its File bytes; both button handlers push a new LoadingManifestDetailsPage.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using AlvoVo.Models;
using AlvoVo.Utils;
using System.IO;

namespace AlvoVo.Views
{
public partial class LoadingPhotoListPage : ContentPage
{
    public LoadingPhotoListPage()
    {
        InitializeComponent();
        // Must follow InitializeComponent so listTemp exists when GetUI sets its ItemsSource.
        GetUI();
    }

    private async void GetUI()
    {
        try
        {
            foreach (Itgfileattach item in App._photos)
            {
                // The factory opens a new MemoryStream over File each time the image loads.
                item.photo = ImageSource.FromStream(() => new MemoryStream(item.File));
            }
            listTemp.ItemsSource = App._photos;
        }
        catch (Exception ex)
        {
            // Any exception from building images or binding is reported on this page.
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestDetailsPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestDetailsPage());
    }

}
}
