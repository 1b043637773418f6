/*
 * Looks up an account by username, email address or both, shows the match, then asks the server to
 * email a one-time code and opens the password-change page for that user. The search handler
 * stores the found record in a field that the send handler later reads for the user id, so a
 * successful search has to come before sending. Both back handlers push a new login page onto the
 * navigation stack.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;

namespace AlvoVo;

public partial class LoginPage2 : ContentPage
{
    /// <summary>
    /// Set by OnSearchClicked and read by OnSendEmailClicked; a search that finds nothing sets it
    /// back to null.
    /// </summary>
    private Igxxusere loginResponseModel;

    public LoginPage2()
	{
		InitializeComponent();
	} 

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoginPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoginPage());
    }
  
    private async void OnSearchClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        // With both fields filled the combined search is used; otherwise the username alone is
        // tried before the email alone.
        if (!username.Text.Equals("") && !emailAdd.Text.Equals(""))
        {
            loginResponseModel = await new V6Api().SearchLogin(username.Text, emailAdd.Text);
        }   
        else if (!username.Text.Equals(""))
        {
            loginResponseModel = await new V6Api().SearchLoginByUsername(username.Text);
        }
        else if (!emailAdd.Text.Equals(""))
        {
            loginResponseModel = await new V6Api().SearchLoginByEmail(emailAdd.Text);
        }
        else
        {
            activityIndicator.IsRunning = false;
            await DisplayAlert("Alert", "Invalid Input", "OK");
            return;
        }

        // A null result from any of the three searches ends up here.
        if (loginResponseModel == null) 
        {
            activityIndicator.IsRunning = false;
            await DisplayAlert("Alert", "Sorry cannot find your email address. Please contact support", "OK");
            return;
        }

        activityIndicator.IsRunning = false;
        name.Text = loginResponseModel.UserName;
        email.Text = loginResponseModel.EmailAddress;

        emailPassword.Background = Colors.DarkBlue;
        NameLabel.TextColor = Colors.Brown;
        EmailLabel.TextColor = Colors.Brown;
    }

    private async void OnSendEmailClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        { 
            // Uses the user id from the last search; any exception from this call, the alert or
            // the navigation is handled by the catch below.
            await new V6Api().OnSendEmailClicked(loginResponseModel.UserId);

            activityIndicator.IsRunning = false;
            await DisplayAlert("Success", $"OTP has been sent to your email address. Please confirm your new password.", "OK");
            await Navigation.PushAsync(new Views.LoginChangePasswordPage(loginResponseModel.UserId));
        }
        catch(Exception) 
        {
            activityIndicator.IsRunning = false;
            await DisplayAlert("Error", $"Something went wrong with the server. Please try again later", "OK");
            return;
        }
    }
}
