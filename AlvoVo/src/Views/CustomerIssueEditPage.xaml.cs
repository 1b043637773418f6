/*
 * Edits the issue held in App._selectedIssue, which must be set before this page is constructed.
 * The constructor fills each dropdown with its option list and selects the display form the
 * converter derives from the stored value, and the entries show the problem and solution text.
 * UpdateIssue reverses this: it converts the selections back to stored form, writes them into the
 * same shared object and sends that object through V7Api.UpdateIssue.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class CustomerIssueEditPage : ContentPage
{
    /// <summary>
    /// One converter serves both directions: the convert methods give display values in the
    /// constructor, and the ForDB methods give stored values when saving.
    /// </summary>
    CustomerIssueDataConverter converter = new CustomerIssueDataConverter();

    public CustomerIssueEditPage()
    {
        InitializeComponent();

        var issue = App._selectedIssue;

        titleText.Text = "Edit Issue: " + issue.Id;

        // dropdown
        StatusDropdown.ItemsSource = CustomerIssueConsts.statusOptions;
        StatusDropdown.SelectedItem = converter.convertStatus(issue.Status);

        PriorityDropdown.ItemsSource = CustomerIssueConsts.priorityOptions;
        PriorityDropdown.SelectedItem = converter.convertPriority(issue.Priority);

        TypeDropdown.ItemsSource = CustomerIssueConsts.issueTypeOptions;
        TypeDropdown.SelectedItem = converter.convertIssueType(issue.IssueType);

        // entry
        Entry_Problem.Text = issue.Problem;
        Entry_Solution.Text = issue.Solution;
    }

    private async void BackButton(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        await Navigation.PopAsync();
        activityIndicator.IsRunning = false;
    }

    private async void UpdateIssue(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;

        // These reads happen before the try block, so an exception from an empty selection here
        // does not reach Tools.showErrorInfo.
        var statusString = StatusDropdown.SelectedItem.ToString();
        var priorityString = PriorityDropdown.SelectedItem.ToString();
        var typeString = TypeDropdown.SelectedItem.ToString();

        // The shared issue is changed before the server call, so it keeps the edited values even
        // when the update fails or throws.
        App._selectedIssue.Status = converter.convertStatusForDB(statusString);
        App._selectedIssue.Priority = converter.convertPriorityForDB(priorityString);
        App._selectedIssue.IssueType = converter.convertIssueTypeForDB(typeString);
        App._selectedIssue.Problem = Entry_Problem.Text;
        App._selectedIssue.Solution = Entry_Solution.Text;

        
        try{
            bool success = await V7Api.UpdateIssue(App._selectedIssue);
            if(success){
                await DisplayAlert("Successful", "Successfully updated issue.", "Ok");
                // Runs only when the update reports success; a new list page is pushed on top of
                // the stack instead of popping back.
                await Navigation.PushAsync(new CustomerIssuePage());
            }else{
                await DisplayAlert("Error", "Failed to update issue.", "Ok");
            }

        }catch(Exception e){
            Tools.showErrorInfo(this, e);
        }
    }

}
