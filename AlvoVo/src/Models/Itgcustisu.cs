/*
 * Holds a customer issue tied to a consignment. It carries sender and receiver details, status,
 * type, priority, problem and solution text, and manifest and warehouse order links. It also holds
 * requested new pickup and delivery windows. All times are kept as strings, and quantities and
 * weight use double rather than the decimal used for weights elsewhere in these models. Only a
 * parameterless constructor exists, so every field starts null or 0 until set.
 */
namespace AlvoVo.Models
{
    public class Itgcustisu
    {
        public int Id { get; set; }
        public string? AddId { get; set; }
        /// <summary>
        /// The Add and Update pairs hold a user id and a time string each, for the record's
        /// creation and its last change.
        /// </summary>
        public string? AddTimeStr { get; set; }
        public string? UpdateId { get; set; }
        public string? UpdateTimeStr { get; set; }
        public string? CustCode { get; set; }
        public string? BusName { get; set; }
        public string? ContactName { get; set; }
        public string? Phone { get; set; }
        public string? MobilePhone { get; set; }
        public string? Fax { get; set; }
        public string? EmailAddress { get; set; }
        public int? ConDocNo { get; set; }
        public string? ConDocType { get; set; }
        public string? ConRefNo { get; set; }
        public string? ConDateStr { get; set; }
        public string? SendName { get; set; }
        public string? SendAddress { get; set; }
        public string? RecvName { get; set; }
        public string? RecvAddress { get; set; }
        public double? ItemQty { get; set; }
        public double? PalletQty { get; set; }
        public string? Status { get; set; }
        public string? IssueType { get; set; }
        public string? Priority { get; set; }
        public string? Problem { get; set; }
        public string? Solution { get; set; }
        public string? DelegatedTo { get; set; }
        public string? ManifestTime { get; set; }
        public string? SendContact { get; set; }
        public string? SendPh { get; set; }
        public string? RecvContact { get; set; }
        public string? RecvPh { get; set; }
        public string? ChargeLoc { get; set; }
        public string? ActivityLog { get; set; }
        public string? ManifestNo { get; set; }
        public int? ManifestDoc { get; set; }
        public double? Weight { get; set; }
        public string? EmailTo { get; set; }
        public int? WhOrdDocNo { get; set; }
        public string? NewPickupTimeFrom { get; set; }
        public string? NewPickupTimeTo { get; set; }
        public string? NewDeliveryTimeFrom { get; set; }
        public string? NewDeliveryTimeTo { get; set; }
        public string? BookIn { get; set; }
        public string? DepotCode { get; set; }
        public string? IssueSubtype { get; set; }
        public Itgcustisu() { }
    }
}
