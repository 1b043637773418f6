/*
 * Drives the app through AppSession's text commands against a fresh backend for each test,
 * covering the current activities list, a consignment's issues and the About page. Each test logs
 * in first, then chains tap, type, select, scan and answer commands and asserts on the screen text
 * each command returns. Every expected value rests on the seed data and on the exact labels and
 * row formats the app renders.
 */
namespace AlvoVo.Tests;

public class ActivityAndIssueTests
{
    [Fact]
    public void Current_activities_open_the_started_loading_and_unloading_manifests()
    {
        using var session = new AppSession();
        session.LogIn();
        // Loading passes an empty bay, so the if skips the bay scan, while Unloading scans BAY01
        // before its article. Scanning one article on each workstation is what the activities list
        // is expected to show as two open manifests; the three backs leave the workstation before
        // the next job is tapped.
        foreach (var (job, bay, article) in new[] { ("Loading", "", "A5001-1"), ("Unloading", "BAY01", "A6001-1") })
        {
            session.Do("tap " + job);
            session.Do("type CarrierCode R100");
            session.Do("tap GO");
            session.Do("select VehiclesListView 0");
            if (bay != "") session.Do("scan " + bay);
            session.Do("scan " + article);
            session.Do("back");
            session.Do("back");
            session.Do("back");
        }

        // The test expects row 0 to open the loading manifest M1001 and row 1 the unloading
        // manifest M2001, each on its edit page rather than a details page.
        Assert.Contains("Current Activities - 2", session.Do("tap Current Activities"));
        var loading = session.Do("select ActivitiesListView 0");
        Assert.Equal("LoadingManifestEditPage", PageOf(loading));
        Assert.Contains("label man_No: M1001", loading);
        session.Do("back");
        var unloading = session.Do("select ActivitiesListView 1");
        Assert.Equal("UnloadingManifestEditPage", PageOf(unloading));
        Assert.Contains("label man_No: M2001", unloading);
    }

    [Fact]
    public void An_items_consignment_issues_are_viewed_edited_and_added_to()
    {
        using var session = new AppSession();
        session.LogIn();
        session.Do("tap Issues");
        // The item number is typed in lower case and still finds issue 1 of A5001-1, so the lookup
        // is expected not to depend on case.
        session.Do("type ItemNumber a5001-1");
        Assert.Contains("0: 1 | Open | Medium", session.Do("tap Search"));
        Assert.Contains("label issue_type: Damaged", session.Do("select issuesList 0"));
        session.Do("tap Edit");
        // Status index 1 is expected to be Resolved, since the next search shows issue 1 with that
        // status.
        session.Do("select StatusDropdown 1");
        session.Do("type Entry_Solution Repacked");
        Assert.Contains("Successfully updated issue.", session.Do("tap Update"));

        // A5001-2 lists the same issue 1 as A5001-1, now Resolved, so issues are kept per
        // consignment (both items are in C5001), not per item.
        session.Do("type ItemNumber A5001-2");
        Assert.Contains("0: 1 | Resolved | Medium", session.Do("tap Search"));
        session.Do("tap add_icon");
        session.Do("type Entry_Problem Two cartons short");
        // The issue added while A5001-2 was searched shows up as row 1 when A5001-1 is searched,
        // numbered 2, Open and High, next to the first issue.
        Assert.Contains("Issue created successfully.", session.Do("tap Add"));
        session.Do("type ItemNumber A5001-1");
        var list = session.Do("tap Search");
        Assert.Contains("list issuesList: 2 rows", list);
        Assert.Contains("1: 2 | Open | High", list);
        Assert.Contains("Two cartons short", list);
    }

    [Fact]
    public void Unknown_items_and_an_empty_problem_are_reported()
    {
        using var session = new AppSession();
        session.LogIn();
        session.Do("tap Issues");
        session.Do("type ItemNumber ZZZ");
        Assert.Contains("Invalid Item Barcode or Item does not exist.", session.Do("tap Search"));
        // The Yes is queued before the search so that it answers the question the search raises,
        // and the search then ends on the add page instead of the list.
        session.Do("type ItemNumber A5003-1");
        session.Do("answer Yes");
        Assert.Equal("CustomerIssueAddPage", PageOf(session.Do("tap Search")));
        // Add with no problem description is refused with a message.
        Assert.Contains("Please fill out Problem Description.", session.Do("tap Add"));
    }

    [Fact]
    public void About_shows_the_app_name_and_version()
    {
        using var session = new AppSession();
        session.LogIn();
        var screen = session.Do("tap About");
        Assert.Contains("label appName: AlvoVo", screen);
        Assert.Contains("label version: Version 1.0.0", screen);
    }
}
