/*
 * Describes a consignment with its articles and derives scan progress from the article list:
 * counts, "scanned/total" strings and a red or green status colour. Every count enumerates
 * articles on each read, so articles must be set before any of them is read.
 */
using AlvoVo.Services;

namespace AlvoVo.Models
{
    public class Consignment
    {
        public long consignmentId { get; set; }
        public string? refNumber { get; set; }
        public string? customerName { get; set; }
        public string? receiverName { get; set; }
        public string? deliverToAddress { get; set; }
        public string? deliverToSuburb { get; set; }
        public string? deliverToState { get; set; }
        public string? deliverToPostcode { get; set; }

        public List<ConsignmentArticle>? articles { get; set; }

        public int articlesCount
        {
            // Counts rows whose eventtype is "PreScan", without removing duplicate scan ids.
            get { return articles.Where(x => x.eventtype.Equals("PreScan")).Count(); }
            set { }
        }
        public int articlesScannedCount
        {
            // DistinctBy keeps only the first row for each scanId, so that row alone decides
            // whether the id counts, and rows of any event type take part. Example: rows A
            // scanned, A not scanned, B scanned give 2, while A not scanned, A scanned gives 0.
            get { return articles.DistinctBy(x => x.scanId).Where(x => x.isScanned).Count(); }
            set { }
        }
        public int articlesToScanCount
        {
            get { return articles.DistinctBy(x => x.scanId).Where(x => !x.isScanned && x.eventtype.Equals("PreScan")).Count(); }
            set { }
        }
        public int articlesUnloadCount
        {
            // Counts every row, duplicates and all event types included.
            get { return articles.Count(); }
            set { }
        }
        public string articlesScanStatus
        {
            // Example: 2 scanned ids against 5 PreScan rows gives "2/5".
            get { return string.Format("{0}/{1}", articlesScannedCount, articlesCount); }
            set { }
        }
        public string articlesUnloadScanStatus
        {
            get { return string.Format("{0}/{1}", articlesScannedCount, articlesUnloadCount); }
            set { }
        }
        public string deliverToSuburbStatePostcode
        {
            get { return string.Format("{0}, {1} - {2}", deliverToSuburb, deliverToState, deliverToPostcode); }
            set { }
        }

        public Microsoft.Maui.Graphics.Color articlesScanStatusColor
        {
            get
            {
                // Green once the scanned count reaches the PreScan count, so a consignment with no
                // PreScan rows is green.
                if (articlesScannedCount >= articlesCount)
                {
                    return Colors.Green;
                }
                else
                {
                    return Colors.Red;
                }
            }
            set { }
        }

    }

    public class ConsignmentArticle
    {
        public long consignmentId { get; set; }
        public string? articleId { get; set; }
        public string? scanId { get; set; }
        public string? scanId2 { get; set; }
        public bool isScanned { get; set; }
        public string? scannedAtTime { get; set; }
        public string? scannedByUsername { get; set; }
        public decimal? weight { get; set; }
        public decimal? volume { get; set; }
        public string? bay { get; set; }
        public string? trailer1 { get; set; }
        public string? eventtype { get; set; }
        public string? jobref { get; set; }

        /// <summary>
        /// Copies every argument as given; weight and volume are not set here and stay null.
        /// </summary>
        public ConsignmentArticle(long consignmentId, string? articleId, string? scanId, string? scanId2, bool isScanned, string? scannedAtTime, string? scannedByUsername, string? bay, string? trailer1, string? eventtype, string? jobref)
        {
            this.consignmentId = consignmentId;
            this.articleId = articleId;
            this.scanId = scanId;
            this.scanId2 = scanId2;
            this.isScanned = isScanned;
            this.scannedAtTime = scannedAtTime;
            this.scannedByUsername = scannedByUsername;
            this.bay = bay;
            this.trailer1 = trailer1;
            this.eventtype= eventtype;  
            this.jobref = jobref;
        }
    }
}
