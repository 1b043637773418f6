/*
 * Exercises the depot stock screens: the counts, the items list grouped by bay and loaded in
 * pages, moving an item to a scanned bay, and the lists of unregistered, missing and found items,
 * consignments and equipment. Each test starts its own server; the paging test starts it from a
 * seed file that SeedWithManyItems extends with extra items.
 */
using System.Text.Json.Nodes;

namespace AlvoVo.Tests;

/// <summary>The depot's counts, items (paged, moved between bays), unregistered,
/// missing and found items, consignments and equipment.</summary>
public class DepotTests
{
    // The seed with 55 more items in bay B02 of SYD, so the items list takes two pages of 50.
    static string SeedWithManyItems()
    {
        // Reads the seed.json placed next to the test binaries, appends 55 items P001..P055 with
        // ids 101..155 in bay B02 of SYD under consignment 5003, and writes the result to one
        // fixed temp path, which each call overwrites.
        var seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")))!;
        var articles = seed["DepotArticles"]!.AsArray();
        for (int i = 1; i <= 55; i++)
            articles.Add(new JsonObject { ["Id"] = 100 + i, ["DepotCode"] = "SYD", ["ConDocNo"] = 5003, ["ConRefNo"] = "C5003", ["Articleid"] = $"P{i:000}", ["Bay"] = "B02" });
        var path = Path.Combine(Path.GetTempPath(), "alvovo-seed-many-items.json");
        File.WriteAllText(path, seed.ToJsonString());
        return path;
    }

    [Fact]
    public void Depot_counts_items_page_on_and_an_item_moves_to_a_scanned_bay()
    {
        using var s = new AppSession(seedPath: SeedWithManyItems());
        s.LogIn();
        var screen = s.Do("tap Depot Stock");
        // 62 items in stock, that is the 55 added plus the seed's 7; Lost_Articles counts the one
        // missing item.
        Assert.Contains("label Articles: 62", screen);
        Assert.Contains("label Lost_Articles: 1", screen);
        screen = s.Do("tap Items");
        // Rows come grouped by bay in pages of 50: page one holds B01's 2 rows and the first 48 of
        // B02's 58, and no B03 row yet; the scroll loads the rest, so B02 reaches 58 and B03's 2
        // rows appear, 62 in all.
        Assert.Contains("list list [B02]: 48 rows", screen);
        Assert.DoesNotContain("[B03]", screen);
        screen = s.Do("scroll list");
        Assert.Contains("list list [B02]: 58 rows", screen);
        Assert.Contains("list list [B03]: 2 rows", screen);
        // Group 0 row 0 is A5001-1 in B01; the Yes queued next answers the move question raised by
        // scanning BAY03.
        Assert.Contains("label Articleid: A5001-1", s.Do("select list 0.0"));
        s.Do("answer Yes");
        Assert.Contains("Item moved successfully", s.Do("scan BAY03"));
        // After the move, searching A5001-1 finds it only under B03 and nowhere under its old bay
        // B01.
        s.Do("type txtSearch A5001-1");
        screen = s.Do("tap Search");
        Assert.Contains("list list [B03]: 1 rows", screen);
        Assert.DoesNotContain("[B01]", screen);
    }

    [Fact]
    public void Depot_lists_of_unregistered_missing_found_consignments_and_equipment_open()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Depot Stock");
        // U9001 is the one unregistered item, in bay B03.
        Assert.Contains("0: U9001 | B03", s.Do("tap Unregistered Items"));
        s.Do("back");
        s.Do("tap Missing Items");
        // Missing Items lists A4001-1 of consignment C4001, and Found Items lists A4001-2 found in
        // bay B02; each back pair leaves the item view and then the list.
        var screen = s.Do("select ArticlesListView 0");
        Assert.Contains("label artId: A4001-1", screen);
        Assert.Contains("label ConsignmentNo: C4001", screen);
        s.Do("back");
        s.Do("back");
        s.Do("tap Found Items");
        screen = s.Do("select ArticlesListView 0");
        Assert.Contains("label artId: A4001-2", screen);
        Assert.Contains("label bay: B02", screen);
        s.Do("back");
        s.Do("back");
        s.Do("tap Consignments");
        s.Do("type txtSearch C4001");
        screen = s.Do("tap Search");
        // The consignment search keeps only C4001 with its 2 items.
        Assert.Contains("list list [C4001]: 2 rows", screen);
        Assert.DoesNotContain("[C5001]", screen);
        s.Do("back");
        Assert.Contains("0: Pallet | 20", s.Do("tap Equipment"));
    }

    [Fact]
    public void An_unknown_bay_is_refused()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Depot Stock");
        s.Do("tap Items");
        s.Do("select list 0.0");
        var screen = s.Do("scan BAY99");
        // An unregistered bay is refused and the item's bay still reads B01.
        Assert.Contains("dialog: alert [Alert] Bay not registered", screen);
        Assert.Contains("label Bay: Bay: B01", screen);
        // With no bay accepted yet, any other code asks for the bay instead of offering a move.
        Assert.Contains("dialog: alert [Alert] Please scan the bay barcode", s.Do("scan A5001-1"));
    }
}
