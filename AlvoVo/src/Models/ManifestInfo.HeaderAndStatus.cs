/*
 * Carries a manifest's header: document and manifest numbers, locations, depots, fleet and
 * registration, up to three trailers, and the loading and unloading status codes. One constructor
 * sets only the status codes and manifest number, another only the fleet and manifest numbers, and
 * the rest are left for initializers.
 */
using System;

namespace AlvoVo.Models
{
    public partial class ManifestInfo
    {
        public int docNo { get; set; }        
        public string fromLoc { get; set; }
        public string toLoc { get; set; }
        /// <summary>
        /// regNo and manifestType are typed object, so they accept a value of any shape.
        /// </summary>
        public object regNo { get; set; }
        public string manNo { get; set; }
        public string fleetNo { get; set; }
        public string fromDepot { get; set; }
        public string toDepot { get; set; }
        public object manifestType { get; set; }
        public string Trailer1 { get; set; }
        public string Trailer2 { get; set; }
        public string Trailer3 { get; set; }
        public int? LoadingStatus { get; set; }
        public int? UnloadingStatus { get; set; }
        public bool? CurrentActivities { get; set; }

        public ManifestInfo(int? loadingStatus, int? unloadingStatus, string man_no)
        {
            LoadingStatus = loadingStatus;
            UnloadingStatus = unloadingStatus;
            manNo = man_no;
        }
        public ManifestInfo(string fleet_No, string man_no)
        {
            fleetNo = fleet_No;
            manNo = man_no;
        }

        public ManifestInfo() { }
        /// <summary>
        /// Yields Loading only when LoadingStatus is 1. Every other value, including null, yields
        /// Unloading whatever UnloadingStatus holds, and the empty setter discards assignments.
        /// </summary>
        public string status
        {
            get
            {
                if (LoadingStatus == 1)
                {
                    return String.Format("{0}", "Loading");
                }
                else           
                    return String.Format("{0}", "Unloading");   
            }
            set { }
        }
 
    }
}
