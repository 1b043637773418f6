// Stands in for the REST backend's database: the in-memory tables, loaded from seed.json. Property
// names are the JSON names of the app's models (AlvoVo/src/Models); [ServerOnly] ones are never sent.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Server;

[AttributeUsage(AttributeTargets.Property)]
public sealed class ServerOnlyAttribute : Attribute { }

public class User
{
    public string? UserId { get; set; }
    public string? UserName { get; set; }
    [ServerOnly] public string? Password { get; set; }
    public string? EmailAddress { get; set; }
    [ServerOnly] public string? DepotCode { get; set; }
    public int? DepotLastLogin { get; set; }
    [ServerOnly] public string? Otp { get; set; }
}

public class LogTable
{
    public int Id { get; set; }
    public string? DeviceModel { get; set; }
    public string? DeviceManufacturer { get; set; }
    public string? DeviceName { get; set; }
    public string? DeviceVersion { get; set; }
    public string? DevicePlatform { get; set; }
    public string? DeviceId { get; set; }
    public string? AppVersion { get; set; }
    public string? LoginTimeStr { get; set; }
    public string? Userid { get; set; }
    public string? DepotCode { get; set; }
    public string? Session { get; set; }
    public string? LogoutTimeStr { get; set; }
    public string? KilledBy { get; set; }
}

public class Oxvdepor
{
    public string? DepotCode { get; set; }
    public string? Street { get; set; }
    public string? SuburbCode { get; set; }
    public string? State { get; set; }
    public string? Postcode { get; set; }
    public string? Country { get; set; }
}

public class DepotBay
{
    public string? DepotCode { get; set; }
    public string? Code { get; set; }
    public string? Barcode { get; set; }
    public string? Name { get; set; }
}

/// <summary>A truck or trailer: served as Oxvveche (FleetNo, Rego) and Oxvcapae (capacities).</summary>
public class Vehicle
{
    public string? FleetNo { get; set; }
    public string? Rego { get; set; }
    public int? MaxWeight { get; set; }
    public int? MaxPallets { get; set; }
    public decimal? MaxVolume { get; set; }
    public int? MaxItems { get; set; }
}

public class Oxcroute
{
    public int DocNo { get; set; }
    public string? RouteCode { get; set; }
    public int? CarrierId { get; set; }
    public string? ManifestType { get; set; }
}

public class ManifestInfo
{
    public int docNo { get; set; }
    public string? fromLoc { get; set; }
    public string? toLoc { get; set; }
    public object? regNo { get; set; }
    public string? manNo { get; set; }
    public string? fleetNo { get; set; }
    public string? fromDepot { get; set; }
    public string? toDepot { get; set; }
    public object? manifestType { get; set; }
    public string? Trailer1 { get; set; }
    public string? Trailer2 { get; set; }
    public string? Trailer3 { get; set; }
    public int? LoadingStatus { get; set; }
    public int? UnloadingStatus { get; set; }
    public bool? CurrentActivities { get; set; }
    [ServerOnly] public string? RouteCode { get; set; }
}

public class ManifestConsignment
{
    public int ManDocNo { get; set; }
    public int ConDocNo { get; set; }
}

public class Oxcconne
{
    public int DocNo { get; set; }
    public string? DocType { get; set; }
    public string? RefNo { get; set; }
    public string? CustCode { get; set; }
    public string? SendName { get; set; }
    public string? SAddress1 { get; set; }
    public string? SendState { get; set; }
    public string? SendPostCode { get; set; }
    public string? OriginCode { get; set; }
    public string? RecName { get; set; }
    public string? RAddress1 { get; set; }
    public string? RecState { get; set; }
    public string? RecPostCode { get; set; }
    public string? DestinCode { get; set; }
    public string? Hazchem { get; set; }
    public int? StageNum { get; set; }
    public string? originLoction { get; set; }
    public string? destionLocation { get; set; }
    public double? TotalWeight { get; set; }
    public double? TotalItems { get; set; }
    public int? TotalPallets { get; set; }
}

/// <summary>Served as Oxciteme.</summary>
public class Item
{
    [ServerOnly] public int Itemid { get; set; }
    public decimal? ItemWt { get; set; }
    public decimal? ItemVol { get; set; }
    public decimal? Length { get; set; }
    public decimal? Width { get; set; }
    public decimal? Height { get; set; }
}

/// <summary>An article label: served as Jobtrackings and ConsignmentArticle.</summary>
public class Label
{
    public string? ScanId { get; set; }
    public string? ScanId2 { get; set; }
    public int? Itemid { get; set; }
    public int? ConDocNo { get; set; }
    public string? Eventtype { get; set; }
}

public record ArticleTracking
{
    public long Id { get; set; }
    public long? ConDocNo { get; set; }
    public string? ConRefNo { get; set; }
    public long? ManDocNo { get; set; }
    public string? ManRefNo { get; set; }
    public string? UserId { get; set; }
    public string? ActivityTimeStr { get; set; }
    public string? ActivityType { get; set; }
    public string? ScanId { get; set; }
    public string? DepotCode { get; set; }
    public string? BayCode { get; set; }
    public string? TrailerNo { get; set; }
    public string? conSender { get; set; }
    public string? conReciever { get; set; }
    public string? address { get; set; }
    public decimal? ItemWt { get; set; }
    public decimal? ItemVol { get; set; }
    public decimal? Length { get; set; }
    public decimal? Width { get; set; }
    public decimal? Height { get; set; }
    public string? UserName { get; set; }
}

public record DepotArticle
{
    public long Id { get; set; }
    public string? DepotCode { get; set; }
    public string? Rego { get; set; }
    public long? ConDocNo { get; set; }
    public string? ConRefNo { get; set; }
    public long? ManDocNo { get; set; }
    public string? ManRefNo { get; set; }
    public string? Articleid { get; set; }
    public string? RecievedTimeStr { get; set; }
    public string? RecievedBy { get; set; }
    public string? Bay { get; set; }
    public Item? Item { get; set; }
}

public record MissingArticle
{
    public int Id { get; set; }
    public string? ScanId { get; set; }
    public string? MissingDepot { get; set; }
    public string? MissingBay { get; set; }
    public string? MissingTimeStr { get; set; }
    public string? MissingUser { get; set; }
    public string? MissingComment { get; set; }
    public string? MissingNextAction { get; set; }
    public string? FoundDepot { get; set; }
    public string? FoundBay { get; set; }
    public string? FoundTimeStr { get; set; }
    public string? FoundUser { get; set; }
    public string? FoundComment { get; set; }
    public string? FoundNextAction { get; set; }
    public Item? Item { get; set; }
}

public class Oxccactd
{
    public int DocNo { get; set; }
    public string? DocType { get; set; }
    public string? ActionCode { get; set; }
    public string? ActDateStr { get; set; }
    public string? ActTimeStr { get; set; }
    public string? UserId { get; set; }
    public string? Description { get; set; }
    public string? RefNo { get; set; }
    public string? DelayReason { get; set; }
    public string? HideFromCust { get; set; }
}

public class Manifestsummary
{
    public int Id { get; set; }
    public string? ManNo { get; set; }
    public string? Status { get; set; }
    public string? FromDepot { get; set; }
    public string? ToDepot { get; set; }
    public string? Trailer1 { get; set; }
    public string? Trailer2 { get; set; }
    public string? Trailer3 { get; set; }
    public int? ArticlesCount { get; set; }
    public int? EquipmentCount { get; set; }
    public decimal? Trailer1Weight { get; set; }
    public decimal? Trailer2Weight { get; set; }
    public decimal? Trailer3Weight { get; set; }
    public decimal? Trailer1Volume { get; set; }
    public decimal? Trailer2Volume { get; set; }
    public decimal? Trailer3Volume { get; set; }
    public string? ActivityTimeStr { get; set; }
    public string? UserId { get; set; }
}

public class Equipment
{
    public string? Name { get; set; }
    public int? Quantity { get; set; }
    public decimal? Weight { get; set; }
    public string? ClassBarcode { get; set; }
    public string? BarcodeLevel { get; set; }
    public int Code { get; set; }
    public int? QuantitiyLoaded { get; set; }
}

public class EquipmentBarcode
{
    public int? EquipmentCode { get; set; }
    public string? Barcode { get; set; }
    public int Id { get; set; }
}

public class DepotEquipment
{
    public string? Name { get; set; }
    public string? Barcode { get; set; }
    public string? DepotCode { get; set; }
    public int? AssignedQuantity { get; set; }
    public int? CurrentQuantity { get; set; }
    public int? EquipmentCode { get; set; }
    public int? QuantitiyLoaded { get; set; }
}

public class EquipmentTrans
{
    public int Id { get; set; }
    public string? FleetNo { get; set; }
    public int? ManDocNo { get; set; }
    public string? LoadingDepotCode { get; set; }
    public string? UnloadingDepotCode { get; set; }
    public int? Status { get; set; }
    public string? EquipmentCode { get; set; }
    public string? EquipmentName { get; set; }
    public decimal? EquipmentWeight { get; set; }
    public int QuantityLoaded { get; set; }
    public string? DateTimeLoadedStr { get; set; }
    public string? LoadedByUser { get; set; }
    public int QuantityUnloaded { get; set; }
    public string? DateTimeUnloadedStr { get; set; }
    public string? UnloadedByUser { get; set; }
}

public class DepotStockTake
{
    public int Id { get; set; }
    public string? DepotCode { get; set; }
    public string? StartTimeStr { get; set; }
    public string? EndTimeStr { get; set; }
    public string? UserId { get; set; }
    public string? Type { get; set; }
    public string? Status { get; set; }
    public int? Scope { get; set; }
}

public record DepotStockTakeLine
{
    public int Id { get; set; }
    public int? StockTakeId { get; set; }
    public string? ArticleId { get; set; }
    public int? QuantityExpected { get; set; }
    public int? QuantityCounted { get; set; }
    public int? Type { get; set; }
    public string? eqName { get; set; }
    public string? depot { get; set; }
}

public class Itgfileattach
{
    public int Id { get; set; }
    public string? EntityClass { get; set; }
    public string? EntityKey { get; set; }
    public string? FileName { get; set; }
    public string? UploadTime { get; set; }
    public string? UploadTimeStr { get; set; }
    public string? UploadUser { get; set; }
    public int? FileSize { get; set; }
    public string? Description { get; set; }
    public byte[]? File { get; set; }
}

/// <summary>All tables. Issues (Itgcustisu, 48 fields) and floor scans are kept as sent.</summary>
public partial class Store
{
    public List<Oxvdepor> Depots { get; set; } = new();
    public List<User> Users { get; set; } = new();
    public List<LogTable> LogTable { get; set; } = new();
    public List<DepotBay> Bays { get; set; } = new();
    public List<Vehicle> Vehicles { get; set; } = new();
    public List<Oxcroute> Routes { get; set; } = new();
    public List<ManifestInfo> Manifests { get; set; } = new();
    public List<ManifestConsignment> ManifestConsignments { get; set; } = new();
    public List<Oxcconne> Consignments { get; set; } = new();
    public List<Item> Items { get; set; } = new();
    public List<Label> Labels { get; set; } = new();
    public List<ArticleTracking> Tracking { get; set; } = new();
    public List<DepotArticle> DepotArticles { get; set; } = new();
    public List<MissingArticle> MissingFound { get; set; } = new();
    public List<Oxccactd> Activities { get; set; } = new();
    public List<Manifestsummary> Summaries { get; set; } = new();
    public List<Equipment> Equipment { get; set; } = new();
    public List<EquipmentBarcode> EquipmentBarcodes { get; set; } = new();
    public List<DepotEquipment> DepotEquipment { get; set; } = new();
    public List<EquipmentTrans> EquipmentTrans { get; set; } = new();
    public List<DepotStockTake> StockTakes { get; set; } = new();
    public List<DepotStockTakeLine> StockTakeLines { get; set; } = new();
    public List<Itgfileattach> Attachments { get; set; } = new();
    public List<JsonObject> Issues { get; set; } = new();
    public List<JsonObject> IssueTypes { get; set; } = new();
    public List<JsonObject> FloorScanItems { get; set; } = new();
    /// <summary>Tokens issued by login, with the user they belong to.</summary>
    public Dictionary<string, string> Sessions { get; set; } = new();

    public static Store Load(string path) =>
        JsonSerializer.Deserialize<Store>(File.ReadAllText(path), ServerHost.Json) ?? new Store();
}

/// <summary>Request bodies only (LoginModel, Igxxusere).</summary>
public class LoginModel
{
    public string? username { get; set; }
    public string? password { get; set; }
    public string? deviceId { get; set; }
}

public class Igxxusere
{
    public string? UserId { get; set; }
    public string? UserName { get; set; }
    public string? PassCode { get; set; }
    public string? EmailAddress { get; set; }
    public int? DepotLastLogin { get; set; }
    public string? Otp { get; set; }
}
