/*
 * Lists the issues in App._issueList for the article in App._issueArticle, turning each issue's
 * fields into display text before binding the list. Tapping an issue loads its full record through
 * V7Api into App._selectedIssue, which must be set before CustomerIssueViewPage opens.
 */
using System;
using AlvoVo.Models;
using AlvoVo.RestApi;
using Microsoft.Maui.Controls;

namespace AlvoVo.Views;

public partial class CustomerIssueListPage : ContentPage
{

    public CustomerIssueListPage()
    {           
        InitializeComponent();

        titleText.Text = "Cons: " + App._issueArticle.Jobref;

        // When the list is null or empty, ItemsSource stays unset and no rows show.
        if (App._issueList != null && App._issueList.Count != 0)
        {
            // Edits change the shared list's objects in place; rerunning gives the same text,
            // because mapped values match no case.
            foreach (var issue in App._issueList)
            {
                // A 100-character problem becomes its first 70 characters plus "...", 73 in all.
                if (issue.Problem.Length > 70)
                {
                    issue.Problem = issue.Problem.Substring(0, 70);
                    issue.Problem = issue.Problem + "...";
                }
                 
                // Codes outside these cases stay as they are.
                switch (issue.Priority)
                {
                    case "1":
                        issue.Priority = "High";
                        break;
                    case "2":
                        issue.Priority = "Medium";
                        break;
                    case "3":
                        issue.Priority = "Low";
                        break;
                }

                switch (issue.Status)
                {
                    case "OPE":
                        issue.Status = "Open";
                        break;
                    case "RES":
                        issue.Status = "Resolved";
                        break;
                }
            }

            issuesList.ItemsSource = App._issueList;
        }
    }

    private async void BackButton(object sender, EventArgs args)
    {
        await Navigation.PopAsync();
    }

    private async void AddIssue(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        await Navigation.PushAsync(new CustomerIssueAddPage());
        activityIndicator.IsRunning = false;
    }


    async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        activityIndicator.IsRunning = true;

        var selectedItem = e.Item as Itgcustisu;


        try
        {                
            // A failed fetch or push goes to the catch and shows an error.
            App._selectedIssue = await V7Api.GetIssueById(selectedItem.Id);

            await Navigation.PushAsync(new CustomerIssueViewPage());

        }
        catch (Exception ex)
        {
            Utils.Tools.showErrorInfo(this, ex);
        }
    }
  
}
