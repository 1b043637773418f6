/*
 * Collects a new customer issue for the job held in App._issueArticle and sends it through
 * V7Api.CreateIssue. The constructor fills three pickers from CustomerIssueConsts and selects each
 * one's first entry. AddIssue maps the chosen display texts to database values, requires a problem
 * description, copies the job id and reference, and reports the result. The activity indicator is
 * switched off on the validation, failure and exception paths.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class CustomerIssueAddPage : ContentPage
{
    /// <summary>
    /// Maps picker display text to the values stored in the issue record.
    /// </summary>
    private CustomerIssueDataConverter converter = new();

    public CustomerIssueAddPage()
	{
		InitializeComponent();

        // App._issueArticle must be set before this page is built, or reading Jobref here throws.
        titleText.Text = "Add Issue: " + App._issueArticle.Jobref;

        StatusDropdown.ItemsSource = CustomerIssueConsts.statusOptions;
        // Selecting index 0 keeps SelectedItem non-null for the ToString calls in AddIssue,
        // provided the option lists are not empty.
        StatusDropdown.SelectedIndex = 0;
        PriorityDropdown.ItemsSource = CustomerIssueConsts.priorityOptions;
        PriorityDropdown.SelectedIndex = 0;
        TypeDropdown.ItemsSource = CustomerIssueConsts.issueTypeOptions;
        TypeDropdown.SelectedIndex = 0;
	}

    private async void BackButton(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        await Navigation.PopAsync();
        activityIndicator.IsRunning = false;
    }

    private async void AddIssue(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        var customerIssue = new Itgcustisu();
        customerIssue.Status = converter.convertStatusForDB(StatusDropdown.SelectedItem.ToString());
        customerIssue.Priority = converter.convertPriorityForDB(PriorityDropdown.SelectedItem.ToString());
        customerIssue.IssueType = converter.convertIssueTypeForDB(TypeDropdown.SelectedItem.ToString());
        // A null or empty problem stops submission before any API call.
        if (!string.IsNullOrEmpty(Entry_Problem.Text))
        {
            customerIssue.Problem = Entry_Problem.Text.ToString();
        }
        else
        {
            await DisplayAlert("Invalid", "Please fill out Problem Description.", "Ok");
            activityIndicator.IsRunning = false;
            return;
        }
        // Solution is optional and stays unset when blank.
        if (!string.IsNullOrEmpty(Entry_Solution.Text))
        {
            customerIssue.Solution = Entry_Solution.Text.ToString();
        }
        customerIssue.ConDocNo = App._issueArticle.Jobid;
        customerIssue.ConRefNo = App._issueArticle.Jobref;
        
        try
        {
            var success = await V7Api.CreateIssue(customerIssue);
            if (success)
            {
                await DisplayAlert("Successful", "Issue created successfully.", "Ok");
            }
            else
            {
                await DisplayAlert("Failed", "Issue could not be created.", "Ok");
                activityIndicator.IsRunning = false;
                return;
            }
            // The issue list opens only when CreateIssue returns true.
            await Navigation.PushAsync(new CustomerIssuePage());
        }
        catch(Exception error)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, error);
        }
    }
}
