/*
 * Lets a user set a new password with a one-time code, for the user id passed in when the page is
 * created. Each eye button flips one password entry between hidden and visible text. On submit,
 * the new password must pass a length and character-class check and match the confirmation before
 * the update request is sent. A true result shows an alert and then opens the login page, and any
 * exception from the attempt is passed to the shared error helper.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using System;
using System.Linq;
using Microsoft.Maui.Controls;

using AlvoVo.Views;

namespace AlvoVo.Views;

public partial class LoginChangePasswordPage : ContentPage
{
    /// <summary>
    /// Set once in the constructor and sent with the update request.
    /// </summary>
    private string userId;
	public LoginChangePasswordPage(string userId)
	{
        InitializeComponent();
        this.userId = userId;
    }

    async private void OnButtonClicked(object sender, EventArgs args)
    {
    }

    async private void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoginPage2());
    }

    async private void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoginPage2());
    }

    private void IbToggleLoginPass(object sender, EventArgs e)
    {
        // The current state is read first so the icon and the entry flip together: a hidden entry
        // becomes visible and shows the open-eye icon.
        bool isPassword = otp_password.IsPassword;
        ibToggleLoginPass.Source = isPassword ? "open_eye.png" : "close_eye.png";
        otp_password.IsPassword = !isPassword;


    }
    private void IbToggleLoginPass1(object sender, EventArgs e)
    {
        bool isPassword = new_password.IsPassword;
        ibToggleLoginPass1.Source = isPassword ? "open_eye.png" : "close_eye.png";
        new_password.IsPassword = !isPassword;


    }
    private void IbToggleLoginPass2(object sender, EventArgs e)
    {
        bool isPassword = confirmPassword.IsPassword;
        ibToggleLoginPass2.Source = isPassword ? "open_eye.png" : "close_eye.png";
        confirmPassword.IsPassword = !isPassword;


    }
    private async void updatePassword(object sender, EventArgs e)
    {
        // A null or too-short password fails here, so neither the confirmation check nor the
        // request is reached.
        if (isPasswordStrong(new_password.Text))
        {
            try
            {
                if(new_password.Text.Equals(confirmPassword.Text))
                {
                    // The server checks the one-time code it sent; the app never receives it.
                    bool result=await V7Api.updatePwd(new Igxxusere(userId, null, confirmPassword.Text, null) { Otp = otp_password.Text });
                    // Only a true result leads to the alert and navigation.
                    if (result==true)
                    {
                        await DisplayAlert("Success", "Password reset successful. Please login using your new password", "OK");
                        await Navigation.PushAsync(new LoginPage());
                        
                    }
                }
            }
            catch (Exception ex)
            {
                Tools.showErrorInfo(this, ex);
            }
        }
        else
        {
            await DisplayAlert("Alert", "Password must have at least eight characters, at least one uppercase and lowercase character and at least one number.", "OK");
        }
    }
    /// <summary>
    /// For example, "Abc12345" passes with eight characters, an uppercase letter, a lowercase
    /// letter and a digit, while "abc12345" fails for lacking an uppercase letter.
    /// </summary>
    private bool isPasswordStrong(string password)
    {
        if (password == null)
        {
            return false;
        }

        if (password.Length < 8)
        {
            return false;
        }

        bool hasUppercase = password.Any(char.IsUpper);
        bool hasLowercase = password.Any(char.IsLower);
        bool hasDigit = password.Any(char.IsDigit);

        if (!hasUppercase)
        {
            return false;
        }

        if (!hasLowercase)
        {
            return false;
        }

        if (!hasDigit)
        {
            return false;
        }

        return true;
    }
}
