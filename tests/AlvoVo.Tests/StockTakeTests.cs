/*
 * Drives the stock-take screens through an AppSession command script, where each Do call returns a
 * string describing the resulting screen, which the tests check by substring or by page name. One
 * test walks a stock take from its start through counting, the summary, saving and reopening; the
 * other covers refused scans and a session ended by a login elsewhere.
 */
namespace AlvoVo.Tests;

public class StockTakeTests
{
    [Fact]
    public void A_stock_take_is_started_counted_finished_and_reopened()
    {
        using var session = new AppSession();
        session.LogIn();
        session.Do("tap Stocktake");
        session.Do("answer Yes");
        // Swiping row 0 of an empty list leaves it at 0 rows, so the new stock take starts with
        // nothing counted.
        Assert.Contains("list listView: 0 rows", session.Do("swipe listView 0"));

        session.Do("answer Items and Equipment");
        session.Do("tap +");
        session.Do("scan A5001-1");
        session.Do("scan EQPAL");
        // Repeated equipment scans add to the Pallet count (2 after two scans), whereas a repeated
        // article scan is refused.
        Assert.Contains("0: Pallet | 2", session.Do("scan EQPAL"));

        session.Do("answer Yes");
        var summary = session.Do("tap Finish");
        Assert.Equal("StockTake3", PageOf(summary));
        Assert.Contains("Missing - 6", summary);
        Assert.Contains("0: A5001-1 | 1", summary);
        // The summary also lists A5001-2, which was never scanned, with its bay and consignment.
        Assert.Contains("0: A5001-2 | Bay: B01 | Consignment: 5001", summary);
        Assert.Contains("0: Pallet | 2", summary);

        session.Do("answer Yes");
        Assert.Contains("Saved records successfully", session.Do("tap Finish"));
        var reopened = session.Do("select listView 0");
        Assert.Contains("0: A5001-1 | Consignment: 5001", reopened);
        Assert.Contains("0: Pallet | 2", reopened);
    }

    [Fact]
    public void Unknown_and_repeated_scans_and_a_killed_session_are_reported()
    {
        using var session = new AppSession();
        session.LogIn();
        session.Do("tap Stocktake");
        session.Do("answer Only Items");
        session.Do("tap +");
        Assert.Contains("Item cannot be identified", session.Do("scan ZZZ"));
        session.Do("scan A5001-1");
        Assert.Contains("Item is already scanned", session.Do("scan A5001-1"));

        session.LogInElsewhere();                          // the older page reads it through V6Api
        var screen = session.Do("scan A5001-2");
        Assert.Contains("dialog: alert [Error] Session was killed", screen);
        // The killed session ends on the login page rather than on the scanning screen.
        Assert.Equal("LoginPage", PageOf(screen));
    }
}
