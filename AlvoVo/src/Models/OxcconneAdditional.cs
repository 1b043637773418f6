/*
 * Adds to Oxcconne a linked Consignment and sender-to-receiver display names.
 */
namespace AlvoVo.Models
{
    public partial class Oxcconne
    {
        /// <summary>
        /// Consignment
        /// </summary>
        public Consignment consignment { get; set; }

        public string? combinedSenderRecevierName
        {
            get { return SendName + " - " + RecName;  }
            set { }
        }

        public string? combinedSenderRecevierNameWRelation
        {
            get
            {
                var relation = ConRelation;
                // ConRelation "6" gives the "[IBT] " prefix; any other value, null included, gives
                // "[DOM] ". A null name joins as empty, e.g. "[DOM] A - ".
                if(relation == "6")
                {
                    return "[IBT] " + SendName + " - " + RecName;
                }
                else
                {
                    return "[DOM] " + SendName + " - " + RecName;
                }
                
            }
            set { }
        }
    }
}
