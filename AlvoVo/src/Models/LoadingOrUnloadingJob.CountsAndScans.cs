/*
 * Holds one loading or unloading job: its vehicle, depots, document number, consignments and
 * equipment lines. Every count, weight, volume and status string is derived from those lists each
 * time it is read, and the setters on these derived properties discard any value assigned. The
 * articles property gathers all consignments' articles into a new list on every read, and the
 * count properties query that list, so they follow articles as they are marked scanned.
 * ArticleScanned is the write path: it finds an article by either scan ID, stamps it as scanned
 * and reports whether a match existed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlvoVo.Models
{
    public partial class LoadingOrUnloadingJob
    {
        public string vehicleRegoNumber { get; set; }
        public string fromDepot { get; set; }
        public string toDepot { get; set; }
        public long? docNumber { get; set; }

        public List<EquipmentTrans> equipmentsList { get; set; }
        /// <summary>
        /// Total units loaded across all equipment lines, for example QuantityLoaded 3 and 2 give
        /// 5; returns 0 when equipmentsList is null.
        /// </summary>
        public int equipmentsScannedCount
        {
            get
            {
                if (equipmentsList != null)
                    return equipmentsList.Sum(x => x.QuantityLoaded);
                else
                    return 0;
            }
            set { }
        }

        public int equipmentsUnloadedScannedCount
        {
            get
            {
                if (equipmentsList != null)
                    return equipmentsList.Sum(x => x.QuantityUnloaded);
                else
                    return 0;
            }
            set { }
        }
      
        /// <summary>
        /// Each line adds its unit weight times the loaded quantity, so a line with EquipmentWeight
        /// 12.5 and QuantityLoaded 4 adds 50.
        /// </summary>
        public decimal? equipmentsWeight
        {
            get
            {                
                if (equipmentsList != null)
                    return equipmentsList.Sum(x => x.EquipmentWeight * x.QuantityLoaded);
                else
                    return 0;
            }
            set { }
        }
        /// <summary>
        /// Only scanned articles count toward weight and volume; returns 0 when there are no
        /// consignments, because articles is then null.
        /// </summary>
        public decimal? articlesWeight
        {
            get
            {
                if (articles != null)
                    return articles.Where(x => x.isScanned == true).Sum(x => x.weight);
                else
                    return 0;
            }
            set { }
        }
        public decimal? articlesVolume
        {
            get
            {
                if (articles != null)
                    return articles.Where(x => x.isScanned == true).Sum(x => x.volume);
                else
                    return 0;
            }
            set { }
        }

        /// <summary>
        /// jobType 1 marks loading and 2 marks unloading; any other value makes both flags false.
        /// </summary>
        public bool isLoadingJob
        {
            get
            {
                return jobType == 1;
            }
            set { }
        }
        public bool isUnloadingJob
        {
            get
            {
                return jobType == 2;
            }
            set { }
        }

        /// <summary>
        /// Counts articles whose eventtype is PreScan. This requires consignments to be set,
        /// because articles is null otherwise, and it does not fall back to 0 the way the weight
        /// properties do.
        /// </summary>
        public int articlesCount
        {
            get
            {
                return articles.Where(x=>x.eventtype.Equals("PreScan")).Count();
            }
            set { }
        }
        /// <summary>
        /// Counts every article regardless of eventtype and serves as the denominator of
        /// articlesUnloadScanStatus.
        /// </summary>
        public int articlesUnloadCount
        {
            get
            {
                return articles.Count();
            }
            set { }
        }

        /// <summary>
        /// DistinctBy keeps the first article for each scanId before filtering. A duplicate scanId
        /// therefore counts once, and only if that first copy is scanned: an unscanned A followed
        /// by a scanned A gives 0.
        /// </summary>
        public int articlesScannedCount
        {
            get
            {
                return articles.DistinctBy(x=>x.scanId).Where(x => x.isScanned).Count();
            }
            set { }
        }

        /// <summary>
        /// PreScan articles still waiting to be scanned.
        /// </summary>
        public int articlesToScanCount
        {
            get {                
                return articles.Where(x => x.isScanned == false && x.eventtype.Equals("PreScan")).Count();
            }
            set { }
        }

        /// <summary>
        /// For example, 3 scanned articles against 10 PreScan articles gives "3/10"; the numerator
        /// counts scanned articles of any eventtype.
        /// </summary>
        public string articlesScanStatus
        {
            get
            {                           
                return String.Format("{0}/{1}", articlesScannedCount, articlesCount);
            }
            set { }
        }

        public string articlesUnloadScanStatus
        {
            get
            {
                return String.Format("{0}/{1}", articlesScannedCount, articlesUnloadCount);
            }
            set { }
        }

        public LoadingOrUnloadingJob()
        {
        }

        /// <summary>
        /// The equipment and consignment lists are stored as passed, and docNumber stays null until
        /// set separately.
        /// </summary>
        public LoadingOrUnloadingJob(int jobType, string vehicleRegoNumber, string fromDepot, string toDepot, string manifestNumber, List<Consignment> consignments, List<EquipmentTrans> equipments)
        {
            this.jobType = jobType;
            this.vehicleRegoNumber = vehicleRegoNumber;
            this.fromDepot = fromDepot;
            this.toDepot = toDepot;
            this.manifestNumber = manifestNumber;
            this.equipmentsList = equipments;
            this.consignments = consignments;
           
        }
        /// <summary>
        /// Rebuilt on every read, so adding to or removing from the returned list does not change
        /// the job. A consignment whose articles is null makes AddRange throw.
        /// </summary>
        public List<ConsignmentArticle> articles
        {
            get
            {
                if (consignments == null)
                    return null;

                List<ConsignmentArticle> articles = new List<ConsignmentArticle>();

                foreach (var consignment in consignments)
                {
                    articles.AddRange(consignment.articles);
                }

                return articles;

            }
            set { }
        }


        /// <summary>
        /// Takes the first article whose scanId or scanId2 equals the barcode and returns false
        /// without changing anything when none does. Scanning the same barcode again overwrites the
        /// time, user and bay.
        /// </summary>
        public bool ArticleScanned(string scannedBarcode, string scannedBy, string bay)
        {

            var article = articles.FirstOrDefault(x => x.scanId == scannedBarcode || x.scanId2 == scannedBarcode);

            if (article == null)
            {
                return false;
            }
            else
            {
                // We have found he article, let's update our own records
                article.isScanned = true;
                // Stamps UTC in 24-hour form, like the other models.
                article.scannedAtTime = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
                article.scannedByUsername = scannedBy;
                article.bay = bay;
                return true;
            }

        }
    }
}
