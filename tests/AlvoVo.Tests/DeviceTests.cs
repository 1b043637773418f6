namespace AlvoVo.Tests;

// The scanner, printer, camera and signature pad, each reached through the app's own glue.
public class DeviceTests
{
    // A 4x3 PNG, as the camera would save it.
    static readonly byte[] Photo = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAADCAIAAAA7ljmRAAAADklEQVR4nGNoQAIMODkAXzYSAY5zHKsAAAAASUVORK5CYII=");

    // Loads all three articles of M1001 and opens its summary.
    static void OpenLoadingSummary(AppSession session)
    {
        session.LogIn();
        session.Do("tap Loading");
        session.Do("type CarrierCode R100");
        session.Do("tap GO");
        session.Do("select VehiclesListView 0");
        foreach (var article in new[] { "A5001-1", "A5001-2", "A5002-1" })
            session.Do("scan " + article);
        Assert.Contains("LoadingSummaryPage", session.Do("tap Finish").Split('\n')[0]);
    }

    [Theory]
    [InlineData("TalvaVel")]
    [InlineData("Urovo")]
    public void The_trigger_and_the_SCAN_button_show_the_scanned_article_on_the_enquiry_page(string manufacturer)
    {
        using var session = new AppSession(manufacturer);
        session.LogIn();
        session.Do("tap Enquiry");
        Assert.Contains("label artId: A5001-1", session.Do("scan A5001-1"));

        session.Do("back");
        var screen = session.Do("tap SCAN CONSIGNMENT");   // decodes what is still in front of the reader
        Assert.Contains("EnquiryArticleViewPage", screen.Split('\n')[0]);
        Assert.Contains("label artId: A5001-1", screen);
    }

    [Fact]
    public void On_a_Urovo_handheld_scans_arrive_as_the_scan_broadcast_on_the_page_on_screen()
    {
        using var session = new AppSession("Urovo");
        session.LogIn();
        session.Do("tap Loading");
        Assert.Contains("0: SYD | M1001 | MEL", session.Do("scan R100"));

        session.Do("select VehiclesListView 0");
        session.Do("scan A5001-1");
        Android.Device.ScanManager.InFront = "A5001-2";
        session.Do("tap Scan");
        Android.Device.ScanManager.InFront = "A5002-1";
        var screen = session.Do("tap Scan");                  // each press after a decode starts a new one
        Assert.Contains("button count: 3/3", screen);
        Assert.DoesNotContain("Incorrect Route Code/Manifest", screen);   // the route page no longer takes scans
    }

    [Fact]
    public void A_photo_and_a_signature_taken_on_the_loading_summary_are_stored_and_listed_back()
    {
        using var session = new AppSession();
        var file = Path.Combine(Path.GetTempPath(), "alvovo-photo-" + Guid.NewGuid() + ".png");
        File.WriteAllBytes(file, Photo);
        OpenLoadingSummary(session);

        session.Do("tap IMAGES");
        session.Do("photo " + file);
        session.Do("tap camera");
        Assert.Contains("0: [PNG 4x3]", session.Do("tap IMAGES"));

        session.Do("back");
        session.Do("tap SIGNATURE");
        session.Do("draw DrawView");
        session.Do("tap submit");
        Assert.Contains("0: [PNG 200x200] | CHANGE", session.Do("tap SIGNATURE"));
        File.Delete(file);
    }

    [Fact]
    public void A_cancelled_photo_and_a_print_with_no_printer_chosen_change_nothing()
    {
        using var session = new AppSession();
        OpenLoadingSummary(session);

        session.Do("tap IMAGES");
        var screen = session.Do("tap camera");             // nothing in front of the camera: the user cancelled
        Assert.Contains("LoadingPhotoTakePage", screen.Split('\n')[0]);
        Assert.DoesNotContain("dialog:", screen);
        session.Do("back");
        Assert.Contains("list listTemp: 0 rows", session.Do("tap IMAGES"));

        session.Do("back");
        session.Do("tap PRINT");
        screen = session.Do("tap Print");
        Assert.DoesNotContain("printer BT Printer", screen);
        Assert.DoesNotContain("dialog:", screen);
    }
}
