/*
 * Describes a loading or unloading job: manifest number, from and to depots and bays, trailer scan
 * state, job type, consignments and three equipment kinds. Read-only properties build status
 * strings and colours from this data. The headings enumerate consignments, and the equipment
 * statuses read tray and megabin, so those must be set before the properties are read. Job type 4
 * makes the first two headings show the from site instead of the to site.
 */
using AlvoVo.Views;

namespace AlvoVo.Models
{
    public partial class LoadingOrUnloadingJob
    {
        /// <summary>
        /// RefNo
        /// </summary>
        public string? manifestNumber { get; set; }
        /// <summary>
        /// from
        /// </summary>
        public string? from { get; set; }
        public string? fromBayCode { get; set; }
        /// <summary>
        /// to
        /// </summary>
        public string? to { get; set; }
        public string? toBayCode { get; set; }
        /// <summary>
        /// Trailer
        /// </summary>
        public string? trailer { get; set; }
        public string? trailerState { get; set; }
        public bool trailerIsScanned { get; set; }
        public string? trailerScanTime { get; set; }
        public string? trailerScanUser { get; set; }

        /// <summary>
        /// Returns a hex colour string once the trailer is scanned, otherwise "White".
        /// </summary>
        public string trailerstatuscolor => trailerIsScanned ? "#ddeaca" : "White";
        /// <summary>
        /// DocType
        /// </summary>
        public int? jobType { get; set; }
        public int hasLoadingIssues { get; set; } = 0;
        /// <summary>
        /// Only the value 1 gives "Orange"; 0 and any other value give "White".
        /// </summary>
        public string? hasLoadingIssuesColor
        {
            get
            {
                if (hasLoadingIssues == 1)
                {
                    return "Orange";
                }
                else
                {
                    return "White";
                }
            }
        }
        /// <summary>
        /// List of Consignments belonging to this Job
        /// </summary>
        public List<Consignment>? consignments { get; set; }

        public Equipment megabin { get; set; }
        public Equipment tray { get; set; }
        public Equipment pallet { get; set; }
        /// <summary>
        /// Loaded over total for the tray, e.g. 3 of 5 gives "3/5"; a null count formats as empty,
        /// giving "/5".
        /// </summary>
        public string? trayUnLoadedScanStatus
        {
            get { return string.Format("{0}/{1}", tray.QuantitiyLoaded, tray.Quantity); }
            set { }
        }
        public string? megabinUnLoadedScanStatus
        {
            get { return string.Format("{0}/{1}", megabin.QuantitiyLoaded, megabin.Quantity); }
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
                return string.Format("To : {0}", to);
            }
            set { }
        }

        /// <summary>
        /// Counts consignments whose unload and scan status strings match. Both strings share the
        /// scanned count, so they match only when every article row is PreScan. For example, 4
        /// PreScan rows give "2/4" twice and the consignment counts. One extra row of another type
        /// gives "2/5" against "2/4", and it does not count.
        /// </summary>
        public string? heading1
        {
            get
            {
                if (jobType == 4)
                {
                    return string.Format("Link to: {0}  -  [{1}/{2}]", from, consignments.Where(x => x.articlesUnloadScanStatus.Equals(x.articlesScanStatus)).Count(), consignments.Count);
                }
                else
                {
                    return string.Format("Link to: {0}  -  [{1}/{2}]", to, consignments.Where(x => x.articlesUnloadScanStatus.Equals(x.articlesScanStatus)).Count(), consignments.Count);
                }
            }
            set { }
        }
        public string? heading2
        {
            get
            {
                if (jobType == 4)
                {
                    return string.Format("Site : {0}  -  [{1}/{2}]", from, consignments.Where(x => x.articlesUnloadScanStatus.Equals(x.articlesScanStatus)).Count(), consignments.Count);
                }
                else
                {
                    return string.Format("Site : {0}  -  [{1}/{2}]", to, consignments.Where(x => x.articlesUnloadScanStatus.Equals(x.articlesScanStatus)).Count(), consignments.Count);
                }
            }
            set { }
        }
        /// <summary>
        /// heading3 always uses from and heading4 always uses to, whatever the job type; the counts
        /// work as in heading1.
        /// </summary>
        public string heading3
        {
            get { return string.Format("Site : {0}  -  [{1}/{2}]", from, consignments.Where(x => x.articlesUnloadScanStatus.Equals(x.articlesScanStatus)).Count(), consignments.Count); }
            set { }
        }
        public string heading4
        {
            get { return string.Format("Site : {0}  -  [{1}/{2}]", to, consignments.Where(x => x.articlesUnloadScanStatus.Equals(x.articlesScanStatus)).Count(), consignments.Count); }
            set { }
        }
    }
}
