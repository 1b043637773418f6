/*
 * Describes a manifest with its doc number, bays, effective start and finish times, trailer, item
 * and equipment lists, and loading-issue flag. date returns the start time string,
 * manifestReference returns the manifest number, and toReference formats toDepot as "To : X".
 * Their setters are empty, so assignments are dropped. Item has no members.
 */
using System.Collections.Generic;

namespace AlvoVo.Models
{
    public partial class ManifestInfo
    {
        public long? docNumber { get; set; }
        public string? manifestNumber { get; set; }
        public string? fromBayCode { get; set; }
        public string? toBayCode { get; set; }
        public string? effStartDateTime { get; set; }
        public string? effFinishDateTime { get; set; }
        public string? equipmentDepot { get; set; }
        public string? trailer { get; set; }
        public List<Item>? itemList { get; set; }
        public List<Equipment> equipment { get; set; }
        public int hasLoadingIssues { get; set; }
        public string? date
        {
            get { return effStartDateTime; }
            set { }
        }
        public string? manifestReference
        {
            get
            {
                return manifestNumber;
            }
            set { }
        }

        public string? toReference
        {
            get
            {
                return string.Format("To : {0}", toDepot);
            }
            set { }
        }
    }

    public class Item
    {
    }
}
