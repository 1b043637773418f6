/*
 * Shows the issue stored in App._selectedIssue as read-only text, filling the labels once in the
 * constructor and turning status, priority and type codes into display text with
 * CustomerIssueDataConverter; the handlers go back or open the edit page.
 */
namespace AlvoVo.Views;
using System;
using AlvoVo.Models;
using Microsoft.Maui.Controls;

public partial class CustomerIssueViewPage : ContentPage
{
    public CustomerIssueViewPage()
    {
        InitializeComponent();
        // App._selectedIssue must be set before this page is built, since later changes are not
        // shown and null throws on the Id read.
        Itgcustisu selectedIssue = App._selectedIssue;
        CustomerIssueDataConverter dataConverter = new();
        titleText.Text = "Issue: " + selectedIssue.Id.ToString();
        issue_created.Text = selectedIssue.AddTimeStr;
        issue_updated.Text = selectedIssue.UpdateTimeStr;
        issue_status.Text = dataConverter.convertStatus(selectedIssue.Status);
        issue_priority.Text = dataConverter.convertPriority(selectedIssue.Priority);
        issue_type.Text = dataConverter.convertIssueType(selectedIssue.IssueType);
        issue_problem.Text = selectedIssue.Problem;
        issue_solution.Text = selectedIssue.Solution;
    }

    async void BackButton(object sender, EventArgs args)
    {
        await Navigation.PopAsync().ConfigureAwait(true);
    }

    async void EditIssue(object sender, EventArgs args)
    {
        // The indicator spins only while the push runs, not while the edit page is open.
        activityIndicator.IsRunning = true;
        await Navigation.PushAsync(new CustomerIssueEditPage());
        activityIndicator.IsRunning = false;
    }
}
