/*
 * Drives the unloading screens through AppSession and checks the returned screen text after each
 * step against the seed manifest described below. The tests move from route lookup to the
 * workstation, where bays, articles and equipment are scanned, then to the article and equipment
 * lists with their add and bulk-unload actions, then the summary with photos and signatures, and
 * submission. A final group covers the error messages those steps depend on. Counters read
 * done/total: the four articles A6001-1, A6001-2, A6002-1 and U9002 give count 0/4, and 3 pallets
 * plus 4 trays give count_eq 0/7.
 */
namespace AlvoVo.Tests;

/// <summary>Unloading the loaded seed manifest M2001 (C6001: A6001-1, A6001-2; C6002: A6002-1;
/// the unregistered U9002; pallets 0/3 and trays 0/4) at depot SYD.</summary>
public class UnloadingTests
{
    // Unload one article, open the summary and sign: ready to submit.
    static string SignedSummary(AppSession s)
    {
        // One article is scanned first because the summary refuses to submit with nothing
        // unloaded, and the returned screen follows only the signature's own SUBMIT, so the
        // manifest still needs a second SUBMIT on the summary.
        s.Workstation("Unloading");
        s.Do("scan A6001-1");
        s.Do("tap Finish");
        s.Do("tap SIGNATURE");
        s.Do("draw DrawView");
        return s.Do("tap SUBMIT");
    }

    [Fact]
    public void A_route_code_lists_its_manifests_and_opens_the_workstation()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Unloading");
        s.Do("type CarrierCode R100");
        // The route code R100 lists the seed manifest M2001 as one row, with MEL before it and SYD
        // after it.
        Assert.Contains("0: MEL | M2001 | SYD", s.Do("tap GO"));
        var screen = s.Do("select VehiclesListView 0");
        Assert.Equal("UnloadingManifestEditPage", PageOf(screen));
        Assert.Contains("button count: 0/4", screen);
        Assert.Contains("button count_eq: 0/7", screen);
    }

    [Fact]
    public void Scanning_a_bay_then_an_article_unloads_it_to_that_bay()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        Assert.Contains("label scanned_bay_no: B01", s.Do("scan BAY01"));
        Assert.Contains("button count: 1/4", s.Do("scan A6001-1"));
        s.Do("tap count");
        s.Do("select ArticlesListView 0");
        Assert.Contains("0: A6001-1 | B01", s.Do("show"));
    }

    [Fact]
    public void An_article_of_no_manifest_is_marked_found_and_unloaded()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        var screen = s.Do("scan A5003-1");
        // An article of no manifest still raises the numerator to 1 while the total stays 4.
        Assert.Contains("Item was not loaded and will be marked as found", screen);
        Assert.Contains("button count: 1/4", screen);
    }

    [Fact]
    public void An_unregistered_article_on_the_loaded_list_is_unloaded_without_a_consignment()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("scan A5003-1");
        // Unlike the earlier notice, this unregistered article raises no dialog and is listed
        // apart from the consignment rows.
        var screen = s.Do("scan U9002");
        Assert.DoesNotContain("dialog", screen);
        Assert.Contains("button count: 2/4", screen);
        s.Do("tap count");
        Assert.Contains("list UnArticlesToBeUnloadedListView: 1 rows\n    0: U9002", s.Do("show"));
    }

    [Fact]
    public void The_articles_list_adds_an_article_by_its_code()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("tap count");
        s.Do("tap +");
        s.Do("type ArticleCode A6002-1");
        Assert.Contains("button count: 1/4", s.Do("tap SUBMIT"));
        // Row 1 is C6002 at 1/1 because that consignment holds only A6002-1.
        Assert.Contains("1: C6002 | 1/1", s.Do("tap count"));
    }

    [Fact]
    public void Removing_an_unloaded_article_puts_it_back_on_the_truck()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("scan A6001-1");
        s.Do("tap count");
        s.Do("select ArticlesListView 0");
        // As in every flow here, the answer is given before the action whose prompt it settles.
        s.Do("answer Yes");
        var screen = s.Do("swipe ArticlesLoaded 0");
        Assert.Contains("Successfully removed item", screen);
        Assert.Contains("button count: 0/4", screen);
    }

    [Fact]
    public void Bulk_unload_unloads_every_article_left()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("scan A6001-1");
        s.Do("tap count");
        s.Do("answer Yes");
        var screen = s.Do("tap Bulk Unload");
        Assert.Contains("Bulk Unloading Successful", screen);
        // With one article already scanned, bulk unload takes the remaining three, so the count
        // reaches 4/4.
        Assert.Contains("button count: 4/4", screen);
    }

    [Fact]
    public void Equipment_is_unloaded_by_scan_and_in_bulk()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("tap count_eq");
        // Scanning a pallet from the equipment list moves Pallet from 0/3 to 1/3.
        Assert.Contains("0: Pallet | 1/3", s.Do("scan EQPAL"));
        s.Do("answer Yes");
        var screen = s.Do("tap Bulk Unload");
        Assert.Contains("0: Pallet | 3/3", screen);
        Assert.Contains("1: Tray | 4/4", screen);
        // Back on the workstation the equipment total is 3 pallets plus 4 trays, that is 7/7.
        Assert.Contains("button count_eq: 7/7", s.Do("tap <"));
    }

    [Fact]
    public void Equipment_add_unloads_one_by_its_code()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("tap count_eq");
        Assert.Equal("AddUnloadEquipment", PageOf(s.Do("tap +")));
        s.Do("type EquipmentCode 1");
        var screen = s.Do("tap SUBMIT");
        Assert.Equal("UnloadingManifestEditPage", PageOf(screen));
        // Submitting the code returns to the workstation with one of the seven pieces unloaded;
        // code 3 is refused further down.
        Assert.Contains("button count_eq: 1/7", screen);
    }

    [Fact]
    public void Finish_shows_the_summary_against_the_trucks_capacity()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("scan A6001-1");
        var screen = s.Do("tap Finish");
        Assert.Contains("label articles_count: 1/4", screen);
        // The numerators cover only the one scanned article and the denominators are the truck's
        // capacity.
        Assert.Contains("label total_Weight: 15.0/9000 kg", screen);
        Assert.Contains("label total_volume: 0.06/45.0 m3", screen);
        Assert.Contains("0: alice", screen);
    }

    [Fact]
    public void A_photo_taken_from_the_summary_is_listed()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("tap Finish");
        s.Do("tap IMAGES");
        var file = PhotoFile();
        // The photo command supplies the file that the camera tap picks up, and the file is
        // deleted once its 4x3 PNG row is seen.
        s.Do("photo " + file);
        Assert.Equal("UnloadingSummaryPage", PageOf(s.Do("tap camera")));
        Assert.Contains("list listTemp: 1 rows\n    0: [PNG 4x3]", s.Do("tap IMAGES"));
        File.Delete(file);
    }

    [Fact]
    public void Changing_a_signature_replaces_it_and_adding_one_keeps_both()
    {
        using var s = new AppSession();
        SignedSummary(s);
        s.Do("tap SIGNATURE");
        s.Do("tap CHANGE");
        s.Do("draw DrawView");
        s.Do("tap SUBMIT");
        // CHANGE replaces the existing signature, so the list still has one row.
        Assert.Contains("list listTemp: 1 rows", s.Do("tap SIGNATURE"));
        s.Do("answer Yes");
        s.Do("tap ADD");
        s.Do("draw DrawView");
        s.Do("tap SUBMIT");
        // ADD, confirmed with Yes, keeps the earlier signature, giving two rows.
        Assert.Contains("list listTemp: 2 rows", s.Do("tap SIGNATURE"));
    }

    [Fact]
    public void Submitting_marks_the_manifest_unloaded_on_the_server()
    {
        using var s = new AppSession();
        SignedSummary(s);
        // This is the summary's SUBMIT, which saves and returns to the dashboard.
        var screen = s.Do("tap SUBMIT");
        Assert.Contains("Successfuly saved the transactions", screen);
        Assert.Equal("DashboardPage", PageOf(screen));
        s.Do("tap Unloading");
        s.Do("type CarrierCode M2001");
        s.Do("tap GO");
        // Once saved, the manifest code M2001 also finds the manifest, and selecting it opens the
        // details page instead of the edit page.
        Assert.Equal("UnloadingManifestDetailsPage", PageOf(s.Do("select VehiclesListView 0")));
    }

    [Fact]
    public void An_unloaded_manifest_shows_its_details_and_signature()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("scan A6001-1");
        s.Do("tap count");
        s.Do("answer Yes");
        s.Do("tap Bulk Unload");
        s.Do("tap Finish");
        s.Do("tap SIGNATURE");
        s.Do("draw DrawView");
        s.Do("tap SUBMIT");
        // The first SUBMIT saves the signature and the second submits the manifest.
        s.Do("tap SUBMIT");
        s.Do("tap Unloading");
        s.Do("type CarrierCode R100");
        s.Do("tap GO");
        var screen = s.Do("select VehiclesListView 0");
        Assert.Contains("label man_No: M2001", screen);
        // The article count is 4 because bulk unload added the three articles left after the
        // single scan.
        Assert.Contains("label art_count: 4", screen);
        Assert.Contains("0: U100", screen);
        Assert.Equal("UnloadingSignatureViewPage", PageOf(s.Do("tap Signature")));
    }

    // Error paths the steps rest on.

    [Fact]
    public void An_unknown_route_or_manifest_code_is_refused()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Unloading");
        s.Do("type CarrierCode R999");
        var screen = s.Do("tap GO");
        Assert.Contains("Incorrect Route Code/Manifest", screen);
        // The refused code keeps the user on the route page.
        Assert.Equal("UnloadingRoutePage", PageOf(screen));
    }

    [Fact]
    public void The_workstation_refuses_unknown_bays_and_items_and_repeats()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        Assert.Contains("Bay not registered", s.Do("scan BAY99"));
        // U9001 is refused, unlike U9002, which is on the loaded list.
        Assert.Contains("Unknown Item", s.Do("scan U9001"));
        s.Do("scan A6001-1");
        var screen = s.Do("scan A6001-1");
        Assert.Contains("Item has already been scanned", screen);
        // The repeated scan leaves the count at 1/4.
        Assert.Contains("button count: 1/4", screen);
    }

    [Fact]
    public void Article_and_equipment_adds_refuse_what_was_not_loaded()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("tap count");
        s.Do("tap +");
        s.Do("type ArticleCode A5001-1");
        Assert.Contains("Item was not loaded", s.Do("tap SUBMIT"));
        // Two back taps leave the add page and then the articles list, returning to the
        // workstation.
        s.Do("tap <");
        s.Do("tap <");
        s.Do("tap count_eq");
        Assert.Contains("Equipment was not loaded", s.Do("scan EQMEGA"));
        s.Do("tap +");
        s.Do("type EquipmentCode 3");
        Assert.Contains("Equipment was not loaded", s.Do("tap SUBMIT"));
    }

    [Fact]
    public void Submit_needs_unloaded_items_and_a_signature()
    {
        using var s = new AppSession();
        s.Workstation("Unloading");
        s.Do("tap Finish");
        // An empty summary is refused first; the signature check only comes into play once an
        // article is unloaded.
        Assert.Contains("Please unload the items", s.Do("tap SUBMIT"));
        s.Do("tap <");
        s.Do("scan A6001-1");
        s.Do("tap Finish");
        var screen = s.Do("tap SUBMIT");
        Assert.Contains("Signature is required", screen);
        // The missing signature keeps the user on the summary page.
        Assert.Equal("UnloadingSummaryPage", PageOf(screen));
    }
}
