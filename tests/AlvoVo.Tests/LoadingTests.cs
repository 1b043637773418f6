/*
 * Walks manifest M1001 through loading: the route or manifest code, the workstation's scans, the
 * articles and equipment lists, the summaries for one, two and three trailers, photos, signatures,
 * printing and submit, then the submitted manifest's details and the refusals along the way.
 * Workstation opens M1001 from route R100; Summary scans codes there and taps Finish. A trailer
 * code among the scans makes later articles and equipment count on that trailer, and the number of
 * trailers used decides which summary page Finish opens.
 */
namespace AlvoVo.Tests;

/// <summary>Loading the seed manifest M1001 (C5001: A5001-1 12.5 kg, A5001-2 8 kg; C5002: A5002-1 20 kg;
/// vehicle TRK100, trailers TRL201, TRL202) at depot SYD, from the route to the submitted manifest's details.</summary>
public class LoadingTests
{
    // Loads the scans given on the workstation and opens the summary they call for.
    static string Summary(AppSession s, params string[] scans)
    {
        // Returns the screen left by Finish; the order of scans matters, since each trailer code
        // applies only to what is scanned after it.
        s.Workstation("Loading");
        foreach (var scan in scans) s.Do("scan " + scan);
        return s.Do("tap Finish");
    }

    // Route or manifest code -> manifest list -> workstation.

    [Fact]
    public void A_scanned_manifest_code_lists_the_manifest_and_opens_its_workstation()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Loading");
        // Scanning the manifest code on the route page lists the same manifest as typing route
        // R100.
        Assert.Contains("0: SYD | M1001 | MEL", s.Do("scan M1001"));
        var screen = s.Do("select VehiclesListView 0");
        Assert.Equal("LoadingManifestEditPage", PageOf(screen));
        Assert.Contains("label rego_no: TRK100", screen);
        // 0/3 counts loaded articles against the manifest's three: A5001-1, A5001-2 and A5002-1.
        Assert.Contains("button count: 0/3", screen);
    }

    [Fact]
    public void Scanned_articles_are_counted_loaded_on_the_server()
    {
        using var s = new AppSession();
        s.Workstation("Loading");
        Assert.Contains("button count: 1/3", s.Do("scan A5001-1"));
        Assert.Contains("button count: 2/3", s.Do("scan A5001-2"));
        // The count page shows loaded/total per consignment, so C5001 reads 2/2 once both of its
        // articles are scanned.
        Assert.Contains("C5001 | 2/2", s.Do("tap count"));
    }

    [Fact]
    public void An_article_of_a_consignment_on_no_manifest_attaches_the_consignment()
    {
        using var s = new AppSession();
        s.Workstation("Loading");
        // C5003 is on no manifest, so scanning its article A5003-1 adds the consignment with its
        // one article: the total goes from 3 to 4 and C5003 reads 1/1.
        Assert.Contains("button count: 1/4", s.Do("scan A5003-1"));
        Assert.Contains("C5003 | 1/1", s.Do("tap count"));
    }

    [Fact]
    public void An_unregistered_article_is_loaded_when_the_user_agrees()
    {
        using var s = new AppSession();
        s.Workstation("Loading");
        // The Yes is queued before the scan so that it answers the unknown-item question; the
        // accepted item counts toward 1/3 and is listed apart as unregistered.
        s.Do("answer Yes");
        var screen = s.Do("scan U9001");
        Assert.Contains("Unknown Item. Do you want to load this item?", screen);
        Assert.Contains("button count: 1/3", screen);
        Assert.Contains("list UnArticlesLoadedListView: 1 rows\n    0: U9001", s.Do("tap count"));
    }

    // Articles list and add, equipment.

    [Fact]
    public void An_article_typed_on_the_add_page_is_loaded_and_listed()
    {
        using var s = new AppSession();
        s.Workstation("Loading");
        // Before any scan C5001 shows 0/2; an article typed on the add page is then loaded as a
        // scan would be and returns to the workstation.
        Assert.Contains("0: C5001 | 0/2", s.Do("tap count"));
        s.Do("tap Add");
        s.Do("type ArticleCode A5001-2");
        var screen = s.Do("tap SUBMIT");
        Assert.Equal("LoadingManifestEditPage", PageOf(screen));
        Assert.Contains("button count: 1/3", screen);
        Assert.Contains("C5001 | 1/2", s.Do("tap count"));
    }

    [Fact]
    public void Equipment_quantities_are_loaded_and_listed()
    {
        using var s = new AppSession();
        s.Workstation("Loading");
        s.Do("tap count_eq");
        s.Do("tap Add");
        // Two + taps and one - leave a quantity of 1; the first < goes back to the equipment list
        // and the second to the workstation, where count_eq shows 1.
        s.Do("tap +");
        s.Do("tap +");
        Assert.Contains("0: Pallet | - | 1 | +", s.Do("tap -"));
        Assert.Contains("0: Pallet | 1", s.Do("tap <"));
        Assert.Contains("button count_eq: 1", s.Do("tap <"));
    }

    [Fact]
    public void Removing_equipment_that_is_not_loaded_leaves_the_depot_stock_alone()
    {
        using var s = new AppSession();
        s.Workstation("Loading");
        s.Do("tap count_eq");
        s.Do("tap Add");
        // - at zero keeps the quantity at 0; the five backs leave the loading screens for the
        // dashboard, and the depot still holds 20 pallets.
        Assert.Contains("0: Pallet | - | 0 | +", s.Do("tap -"));
        for (int i = 0; i < 5; i++) s.Do("back");
        s.Do("tap Depot Stock");
        Assert.Contains("0: Pallet | 20", s.Do("tap Equipment"));
    }

    // The summary for one, two and three trailers.

    [Fact]
    public void The_one_trailer_summary_shows_the_load_against_the_vehicles_capacity()
    {
        using var s = new AppSession();
        var screen = Summary(s, "A5001-1", "A5002-1");
        Assert.Equal("LoadingSummaryPage", PageOf(screen));
        // 12.5 kg + 20 kg = 32.5 kg against the vehicle's 8000 kg; volume 0.05 m3 for A5001-1 plus
        // 0.10 for A5002-1 gives 0.15 of 40.0 m3.
        Assert.Contains("label: 32.5/8000 kg", screen);
        Assert.Contains("label: 0.15/40.0 m3", screen);
    }

    [Fact]
    public void The_two_trailer_summary_counts_each_article_on_the_trailer_it_was_scanned_onto()
    {
        using var s = new AppSession();
        var screen = Summary(s, "A5001-1", "TRL201", "A5001-2", "A5002-1");
        Assert.Equal("LoadingSummary2TrailerPage", PageOf(screen));
        // A5001-1, scanned before TRL201, counts on the vehicle at 12.5 kg; A5001-2 and A5002-1,
        // scanned after it, count on TRL201 at 8 + 20 = 28.0 kg of 12000 and 0.03 + 0.10 = 0.13 m3
        // of 60.5.
        Assert.Contains("Total Weight: 12.5/8000 kg", screen);
        Assert.Contains("Total Weight: 28.0/12000 kg", screen);
        Assert.Contains("Total Volume: 0.13/60.5 m3", screen);
    }

    [Fact]
    public void The_three_trailer_summary_counts_each_article_on_the_trailer_it_was_scanned_onto()
    {
        using var s = new AppSession();
        var screen = Summary(s, "A5001-1", "TRL201", "A5001-2", "TRL202", "A5002-1");
        Assert.Equal("LoadingSummary3TrailerPage", PageOf(screen));
        // Each article counts on the carrier current when it was scanned: 12.5 kg on the vehicle,
        // 8.0 kg on TRL201 and 20.0 kg of 10000 on TRL202.
        Assert.Contains("Total Weight: 12.5/8000 kg", screen);
        Assert.Contains("Total Weight: 8.0/12000 kg", screen);
        Assert.Contains("Total Weight: 20.0/10000 kg", screen);
    }

    // Photos, signature, print, submit.

    [Fact]
    public void A_photo_taken_from_the_two_trailer_summary_is_stored_and_returns_there()
    {
        using var s = new AppSession();
        var file = PhotoFile();
        Summary(s, "A5001-1", "TRL201", "A5001-2");
        Assert.Contains("list listTemp: 0 rows", s.Do("tap IMAGES"));
        // The photo command sets the file the next camera tap returns; the tap stores it and goes
        // back to the two-trailer summary that opened the images page.
        s.Do("photo " + file);
        Assert.Equal("LoadingSummary2TrailerPage", PageOf(s.Do("tap camera")));
        Assert.Contains("0: [PNG 4x3]", s.Do("tap IMAGES"));
        File.Delete(file);
    }

    [Fact]
    public void A_signature_added_on_the_three_trailer_summary_returns_there_and_lets_it_submit()
    {
        using var s = new AppSession();
        Summary(s, "A5001-1", "TRL201", "A5001-2", "TRL202", "A5002-1");
        // Opening the signature page raises no dialog; submit after drawing returns to the
        // three-trailer summary, whose SUBMIT then saves and ends on the dashboard.
        Assert.DoesNotContain("dialog:", s.Do("tap SIGNATURE"));
        s.Do("draw DrawView");
        Assert.Equal("LoadingSummary3TrailerPage", PageOf(s.Do("tap submit")));
        var screen = s.Do("tap SUBMIT");
        Assert.Equal("DashboardPage", PageOf(screen));
        Assert.Contains("Successfuly saved the transactions", screen);
    }

    [Fact]
    public void A_signature_is_changed_in_place_and_another_added()
    {
        using var s = new AppSession();
        Summary(s, "A5001-1");
        s.Do("tap SIGNATURE");
        s.Do("draw DrawView");
        s.Do("tap submit");
        s.Do("tap SIGNATURE");
        // CHANGE redraws the existing signature in place, so the list stays at 1 row; ADD,
        // confirmed by the queued Yes, appends a second.
        s.Do("tap CHANGE");
        s.Do("draw DrawView");
        Assert.Equal("LoadingSummaryPage", PageOf(s.Do("tap submit")));
        Assert.Contains("list listTemp: 1 rows", s.Do("tap SIGNATURE"));
        s.Do("answer Yes");
        s.Do("tap ADD");
        s.Do("draw DrawView");
        s.Do("tap submit");
        Assert.Contains("list listTemp: 2 rows", s.Do("tap SIGNATURE"));
    }

    [Fact]
    public void After_printing_the_docket_the_signed_manifest_is_submitted_as_loaded()
    {
        using var s = new AppSession();
        Summary(s, "A5001-1", "A5001-2", "A5002-1");
        s.Do("tap SIGNATURE");
        s.Do("draw DrawView");
        s.Do("tap submit");
        s.Do("tap PRINT");
        s.Do("select picker 0");
        // Picker row 0 chooses a printer, and the printed docket names the manifest; < then
        // returns to the summary, which can still be submitted.
        Assert.Contains("Manifest: M1001", s.Do("tap Print"));
        Assert.Equal("LoadingSummaryPage", PageOf(s.Do("tap <")));
        var screen = s.Do("tap SUBMIT");
        Assert.Equal("DashboardPage", PageOf(screen));
        Assert.Contains("Successfuly saved the transactions", screen);
        s.Do("tap Loading");
        s.Do("type CarrierCode R100");
        s.Do("tap GO");
        // Once submitted, the manifest from route R100 opens its details page instead of the
        // workstation.
        Assert.Equal("LoadingManifestDetailsPage", PageOf(s.Do("select VehiclesListView 0")));
    }

    // A submitted manifest's details.

    [Fact]
    public void A_submitted_manifest_shows_its_articles_equipment_photo_signature_and_trailers()
    {
        using var s = new AppSession();
        var file = PhotoFile();
        s.Workstation("Loading");
        s.Do("scan A5001-1");
        s.Do("scan TRL201");
        s.Do("scan A5001-2");
        s.Do("tap count_eq");
        s.Do("tap Add");
        s.Do("tap +");
        s.Do("tap <");
        s.Do("tap <");
        s.Do("tap Finish");
        s.Do("tap IMAGES");
        s.Do("photo " + file);
        s.Do("tap camera");
        s.Do("tap SIGNATURE");
        s.Do("draw DrawView");
        s.Do("tap submit");
        s.Do("tap SUBMIT");
        s.Do("tap Loading");
        s.Do("type CarrierCode R100");
        s.Do("tap GO");
        var screen = s.Do("select VehiclesListView 0");
        // The carrier button names the vehicle and the one trailer used.
        Assert.Contains("button: TRK100  TRL201", screen);

        screen = s.Do("tap Items Loaded :");
        // Each article row keeps the carrier it was scanned onto, with its own weight and volume.
        Assert.Contains("0: A5001-1 | Consignment :  C5001 | Weight: 12.5kg | Volume: 0.05m3 | Carrier: TRK100", screen);
        Assert.Contains("1: A5001-2 | Consignment :  C5001 | Weight: 8.0kg | Volume: 0.03m3 | Carrier: TRL201", screen);
        s.Do("tap <");
        // The one pallet loaded is listed at 25.0 kg; the photo and the 200x200 signature are
        // stored as PNG images.
        Assert.Contains("0: Pallet | 1 | 25.0 kg", s.Do("tap Equipment Loaded :"));
        s.Do("tap <");
        Assert.Contains("0: [PNG 4x3]", s.Do("tap Images"));
        s.Do("tap <");
        Assert.Contains("0: [PNG 200x200]", s.Do("tap Signature"));
        s.Do("tap <");
        screen = s.Do("tap Carrier :");
        Assert.Contains("label total_Weight1: Total Weight: 12.5/8000 kg", screen);
        // TRL201's 33.0 kg is A5001-2's 8.0 kg plus the 25.0 kg pallet, so equipment added while
        // TRL201 was current counts on that trailer.
        Assert.Contains("label total_Weight2: Total Weight: 33.0/12000 kg", screen);
        File.Delete(file);
    }

    // The error paths these steps rest on.

    [Fact]
    public void A_declined_unknown_barcode_and_a_repeated_article_load_nothing()
    {
        using var s = new AppSession();
        s.Workstation("Loading");
        var screen = s.Do("scan ZZZ999");                  // unanswered: No
        Assert.Contains("Unknown Item. Do you want to load this item?", screen);
        Assert.Contains("button count: 0/3", screen);
        // A repeated scan of A5001-1 is refused and the count stays at 1/3, and the same article
        // typed on the add page is refused as well.
        s.Do("scan A5001-1");
        screen = s.Do("scan A5001-1");
        Assert.Contains("Item has already been scanned", screen);
        Assert.Contains("button count: 1/3", screen);
        s.Do("tap count");
        s.Do("tap Add");
        s.Do("type ArticleCode A5001-1");
        Assert.Contains("Item has already been scanned", s.Do("tap SUBMIT"));
    }

    [Fact]
    public void A_submitted_manifest_refuses_another_submit_and_further_scans()
    {
        using var s = new AppSession();
        Summary(s, "A5001-1");
        s.Do("tap SIGNATURE");
        s.Do("draw DrawView");
        s.Do("tap submit");
        s.Do("tap SUBMIT");
        s.Do("back");                                      // the summary under the dashboard
        // A second SUBMIT is refused; back on the workstation, a further scan is refused too and
        // the count stays at 1/3.
        Assert.Contains("Manifest already submitted", s.Do("tap SUBMIT"));
        s.Do("tap <");
        var screen = s.Do("scan A5001-2");
        Assert.Contains("Manifest already submitted", screen);
        Assert.Contains("button count: 1/3", screen);
    }

    [Fact]
    public void A_summary_of_one_two_or_three_trailers_refuses_to_submit_without_a_signature()
    {
        using var s = new AppSession();
        Summary(s, "A5001-1");
        // Each summary refuses SUBMIT without a signature; both < and back return to the
        // workstation, where one more trailer scan makes Finish open the next larger summary.
        Assert.Contains("Signature is required", s.Do("tap SUBMIT"));
        s.Do("tap <");
        s.Do("scan TRL201");
        s.Do("scan A5001-2");
        Assert.Equal("LoadingSummary2TrailerPage", PageOf(s.Do("tap Finish")));
        Assert.Contains("Signature is required", s.Do("tap SUBMIT"));
        s.Do("back");
        s.Do("scan TRL202");
        s.Do("scan A5002-1");
        Assert.Equal("LoadingSummary3TrailerPage", PageOf(s.Do("tap Finish")));
        var screen = s.Do("tap SUBMIT");
        Assert.Contains("Signature is required", screen);
        // The refusal keeps the three-trailer summary on screen.
        Assert.Equal("LoadingSummary3TrailerPage", PageOf(screen));
    }
}
