/*
 * Records an article received at a depot and offers labelled display strings for its size, weight,
 * volume, documents, depot and bay. The second constructor fills the depot, Rego, consignment and
 * manifest references and the receipt time. A missing consignment or job is stored as doc number 0
 * and a null reference.
 */
namespace AlvoVo.Models
{
    public class DepotArticle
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
        public int? count { get; set; }
        public string? conSender { get; set; }
        public string? conReciever { get; set; }
        public string? Bay { get; set; }
        public decimal? ItemWt { get; set; }
        public decimal? ItemVol { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public string? address { get; set; }
        public static IList<DepotArticle> All { get; private set; }

        /// <summary>
        /// Consignment and Item are not set by either constructor and stay null until assigned.
        /// </summary>
        public Oxcconne Consignment { get; set; }

        public Oxciteme Item { get; set; }

        /// <summary>
        /// Setters are empty, so these strings always come from the fields; e.g. ItemWt 12.5 gives
        /// "Weight: 12.5kg" and a null weight gives "Weight: kg".
        /// </summary>
        public string dimensions
        {
            get { return string.Format("{0}*{1}*{2}", Length, Width, Height); }
            set { }
        }
        public string weight
        {
            get { return string.Format("{0} {1}{2}", "Weight:", ItemWt, "kg"); }
            set { }
        }

        public string volume
        {
            get { return string.Format("{0} {1}{2}", "Volume:", ItemVol, "m3"); }
            set { }
        }

        /// <summary>
        /// Shows the numeric doc numbers, so an article built without a consignment or job shows
        /// "Consignment: 0" or "Manifest: 0".
        /// </summary>
        public string conDoc
        {
            get { return string.Format("{0} {1}", "Consignment:", ConDocNo); }
            set { }
        }

        public string manDoc
        {
            get { return string.Format("{0} {1}", "Manifest:", ManDocNo); }
            set { }
        }

        public string depot
        {
            get { return string.Format("{0} {1}", "Depot:", DepotCode); }
            set { }
        }

        public string bayLoc
        {
            get { return string.Format("{0} {1}", "Bay:", Bay); }
            set { }
        }

        public DepotArticle() { }
        public DepotArticle(string depotCode, string rego, Consignment? consignment,LoadingOrUnloadingJob job, string articleid, string recievedBy, string bay)
        {
            DepotCode = depotCode;
            Rego = rego;
            if(consignment==null)
            {
                ConDocNo = 0;
                ConRefNo=null;
            }
            else
            {
                ConDocNo=consignment.consignmentId;
                ConRefNo=consignment.refNumber;
            }
            
            if(job==null)
            {
                ManDocNo = 0;
                ManRefNo = null;
            }
            else
            {
                ManDocNo= job.docNumber;
                ManRefNo = job.manifestNumber;
            }
            
            Articleid = articleid;
            // Current UTC time to the second; the "/" and ":" follow the current culture's
            // separators.
            RecievedTimeStr=DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss"); 
            RecievedBy = recievedBy;
            Bay = bay;
        }

    }


}
