/*
 * Covers the enquiry screens: a scanned consignment and a typed article open their views, the
 * stock item search shows where an item is and marks it missing and then found, and unknown,
 * unregistered or empty codes are reported. Each test logs in to its own server, taps Enquiry and
 * drives the page with scans, typing, taps and queued answers.
 */
namespace AlvoVo.Tests;

/// <summary>Enquiry by consignment or article, and a stock item's status with its
/// missing and found marks.</summary>
public class EnquiryTests
{
    [Fact]
    public void A_scanned_consignment_and_a_typed_article_open_their_views()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Enquiry");
        var screen = s.Do("scan C5001");
        Assert.Contains("label consignmentNo: C5001", screen);
        Assert.Contains("0: A5001-1 | B01", screen);
        Assert.Contains("1: A5001-2 | B01", screen);
        s.Do("back");
        // Typing into txtBarcode opens the article view straight away, as a scan does, with no
        // button tap.
        screen = s.Do("type txtBarcode A5001-1");
        Assert.Contains("label artId: A5001-1", screen);
        Assert.Contains("label ConsignmentNo: C5001", screen);
        Assert.Contains("label sender: Acme Tools", screen);
    }

    [Fact]
    public void A_stock_item_shows_its_stage_and_location_and_is_marked_missing_then_found()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Enquiry");
        s.Do("tap SEARCH ITEM");
        // A6001-1 is reported in transit and A5001-1 at depot SYD.
        Assert.Contains("label location: IN TRANSIT", s.Do("scan A6001-1"));
        Assert.Contains("label location: Depot : SYD", s.Do("scan A5001-1"));
        // The queued Yes confirms the missing mark; scanning the item again then shows the mark
        // and disables the missing button for it.
        s.Do("answer Yes");
        Assert.Contains("Successfully marked the Item  as missing", s.Do("tap Mark as Missing Item"));
        var screen = s.Do("scan A5001-1");
        Assert.Contains("Item is marked as missing from  SYD", screen);
        Assert.Contains("button missing: Mark as Missing Item (disabled)", screen);
        // Two answers are queued in order: Yes to confirm the found mark, then B02 as the bay it
        // was found in.
        s.Do("answer Yes");
        s.Do("answer B02");
        Assert.Contains("Successfully marked the Item  as found", s.Do("tap Mark as Found Item"));
        Assert.Contains("Item is marked as found in  SYD", s.Do("scan A5001-1"));
    }

    [Fact]
    public void An_unknown_or_unregistered_barcode_is_told_on_the_enquiry_page()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Enquiry");
        var screen = s.Do("scan NOPE");
        Assert.Equal("EnquiryPage", PageOf(screen));
        Assert.Contains("dialog: alert [Alert] Does not exist in Depot", screen);
        // U9001 is not in the system but stands in SYD's unregistered list, so it gets its own
        // message instead of the unknown-code alert.
        Assert.Contains("Item is unregistered in the system and exists in SYD", s.Do("type txtBarcode U9001"));
    }

    [Fact]
    public void Stock_item_marks_stay_off_until_an_item_is_found()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Enquiry");
        // Both marks stay disabled before any search, after an empty search (refused with Cannot
        // be empty) and after a code that does not exist.
        Assert.Contains("button missing: Mark as Missing Item (disabled)", s.Do("tap SEARCH ITEM"));
        var screen = s.Do("tap Search");
        Assert.Contains("Cannot be empty", screen);
        Assert.Contains("button missing: Mark as Missing Item (disabled)", screen);
        s.Do("type ArticleCode NOPE");
        screen = s.Do("tap Search");
        Assert.Contains("dialog: alert [Alert] Does not exist", screen);
        Assert.Contains("button foundArticle: Mark as Found Item (disabled)", screen);
    }
}
