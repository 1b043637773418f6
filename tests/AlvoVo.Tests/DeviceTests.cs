namespace AlvoVo.Tests;

// The scanner on either handheld, the camera and the printer, each reached through the app's own glue.
public class DeviceTests
{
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
        Assert.Equal("EnquiryArticleViewPage", PageOf(screen));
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
    public void A_cancelled_photo_and_a_print_with_no_printer_chosen_change_nothing()
    {
        using var session = new AppSession();
        session.Workstation("Loading");
        session.Do("scan A5001-1");
        session.Do("tap Finish");

        session.Do("tap IMAGES");
        var screen = session.Do("tap camera");             // nothing in front of the camera: the user cancelled
        Assert.Equal("LoadingPhotoTakePage", PageOf(screen));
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
