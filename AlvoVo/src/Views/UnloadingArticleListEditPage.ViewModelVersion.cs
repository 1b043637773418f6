/*
 * A page that gets its view model from its constructor, subscribes the view model's barcode
 * scanner while the page is shown, and passes back, menu and logout taps to the view model's
 * navigation methods.
 */
using AlvoVo.Extensions;
using AlvoVo.Interfaces;
using AlvoVo.Services;
using AlvoVo.ViewModels;

namespace AlvoVo.Views;

public partial class UnloadingArticleListEditPage : ContentPage, BarcodeScanningDeviceListener
{
	public UnloadingArticleListEditPage(UnloadingArticleListEditPageViewModel viewModel)
	{
		BindingContext = viewModel;
		InitializeComponent();
	}
    public async void messageBoxClosed(bool isSuccess, string currentMessageType, DataGeneratedBy source)
    {

    }
    /// <summary>
    /// Subscribing here and unsubscribing in OnDisappearing keep the scanner subscription tied to
    /// the page being shown; the null checks skip it when there is no scanner.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        (BindingContext as UnloadingArticleListEditPageViewModel)?.BarcodeScanner?.Subscribe();
    }

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		(BindingContext as UnloadingArticleListEditPageViewModel)?.BarcodeScanner?.Unsubscribe();
    }

    public void Back_Clicked(object sender, TappedEventArgs e)
    {
        // The tap handler returns at once, and PopPage is awaited inside the MainThread helper, as
        // in the two handlers below.
        this.MainThread(async () =>
        {
            await (this.BindingContext as UnloadingArticleListEditPageViewModel).PopPage();
        });
    }
    public void Menu_Clicked(object sender, TappedEventArgs e)
    {
        this.MainThread(async () =>
        {
            await (this.BindingContext as UnloadingArticleListEditPageViewModel).ShowHome();
        });
    }
    public void Logout_Clicked(object sender, TappedEventArgs e)
    {
        this.MainThread(async () =>
        {
            await (this.BindingContext as UnloadingArticleListEditPageViewModel).Logout();
        });
    }
}
