/*
 * Holds one article scan event and formats its measurements, carrier and document references as
 * display strings. The second constructor builds an event from a loading or unloading job. It
 * copies the consignment and manifest references, picks the activity and depot from the job type,
 * and stamps the UTC time. The depot is read from App._manifestInfo or App._manifestInfoUnload, so
 * the matching one must be set first.
 */
namespace AlvoVo.Models
{
    public class ArticleTracking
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
        public int? count { get; set; }
        public string? conSender { get; set; }
        public string? conReciever { get; set; }
        public string? address { get; set; }
        public decimal? ItemWt { get; set; }
        public decimal? ItemVol { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public string? location { get; set; }
        public string? InTransit { get; set; }
        public string? markedMissingOrLost { get; set; }
        public string? UserName { get; set; }



        /// <summary>
        /// The display properties have empty setters, so assignments are dropped and the getter
        /// rebuilds the text each time; null parts format as empty, so missing dimensions give
        /// "**".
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

        public string carrier
        {
            get { return string.Format("{0} {1}", "Carrier:", TrailerNo); }
            set { }
        }

        /// <summary>
        /// The label already ends in a space, so ConRefNo "R1" gives "Consignment :  R1" with two
        /// spaces.
        /// </summary>
        public string consignment
        {
            get { return string.Format("{0} {1}", "Consignment : ", ConRefNo); }
            set { }
        }
        public string manifest
        {
            get { return string.Format("{0} {1}", "Manifest : ", ManRefNo); }
            set { }
        }
        public ArticleTracking() { }
        /// <summary>
        /// job must not be null; without a consignment the doc number becomes 0 and the reference
        /// null.
        /// </summary>
        public ArticleTracking(LoadingOrUnloadingJob job, Consignment? consignment, string scanId, string userId, string bayCode, string trailerNo)
        {
            if(consignment == null)
            {
                ConDocNo = 0;
                ConRefNo= null;
            }
            else
            {
                ConDocNo=consignment.consignmentId;
                ConRefNo=consignment.refNumber;
            }
            
            ManDocNo= job.docNumber;
            ManRefNo = job.manifestNumber;
            UserId = userId;
            // Only job type 1 counts as loading: it records LOADED and takes
            // App._manifestInfo.fromDepot as the depot. Any other value, null included, records
            // UNLOADED and takes App._manifestInfoUnload.toDepot.
            ActivityType = job.jobType == 1 ? "LOADED" : "UNLOADED";
            ScanId	= scanId;
            DepotCode = job.jobType == 1 ? App._manifestInfo.fromDepot : App._manifestInfoUnload.toDepot;
            BayCode = bayCode;
            // Minute precision; the "/" and ":" in the format are replaced by the current
            // culture's separators.
            ActivityTimeStr=DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm");
            TrailerNo = trailerNo;
        }
    }
}
