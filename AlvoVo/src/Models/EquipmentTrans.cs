/*
 * Records equipment carried on a manifest: how much was loaded and unloaded, when, by whom, and
 * between which depots. The constructor takes the manifest doc number from the job. It picks both
 * depot codes from App._manifestInfo for job type 1 and from App._manifestInfoUnload otherwise, so
 * the matching one must be set first.
 */
namespace AlvoVo.Models
{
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
        
        public string equipmentScanStatus
        {
            // Unloaded over loaded, e.g. 2 unloaded of 5 loaded gives "2/5"; the empty setter
            // drops assignments.
            get { return string.Format("{0}/{1}", QuantityUnloaded, QuantityLoaded); }
            set { }
        }
        public EquipmentTrans() { }
        /// <summary>
        /// job must not be null, as its doc number and type are read directly.
        /// </summary>
        public EquipmentTrans(string fleetNo, LoadingOrUnloadingJob job, int? status, string equipmentCode, string equipmentName, int quantityLoaded, string dateTimeLoadedStr, string loadedByUser, int quantityUnloaded, string dateTimeUnloadedStr, string unloadedByUser)
        {
            FleetNo = fleetNo;
            ManDocNo = (int?)job.docNumber;
            // Unlike ArticleTracking, the unload branch takes both the loading and unloading
            // depots from the unload manifest.
            LoadingDepotCode = job.jobType == 1 ? App._manifestInfo.fromDepot : App._manifestInfoUnload.fromDepot;
            UnloadingDepotCode = job.jobType == 1 ? App._manifestInfo.toDepot : App._manifestInfoUnload.toDepot;
            Status = status;
            EquipmentCode = equipmentCode;
            EquipmentName=equipmentName;
            QuantityLoaded = quantityLoaded;
            // Both times are taken from the UTC clock at construction, like the other records here.
            DateTimeLoadedStr=DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            LoadedByUser = loadedByUser;
            QuantityUnloaded = quantityUnloaded;
            DateTimeUnloadedStr=DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            UnloadedByUser = unloadedByUser;
        }
    }
}
