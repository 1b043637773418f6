/*
 * Shows the app name and "Version " plus its version string from AppInfo; back pushes a new
 * DashboardPage.
 */
namespace AlvoVo.Views;

public partial class AboutPage : ContentPage
{
    public AboutPage()
    {
        InitializeComponent();
        appName.Text = AppInfo.Name;
        version.Text = "Version " + AppInfo.VersionString;
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }
}
