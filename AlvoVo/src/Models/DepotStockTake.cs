/*
 * Describes a stock take at a depot and the lines counted in it. Both DepotStockTake constructors
 * stamp the start and end with the current UTC time, so a new stock take begins with equal times,
 * give or take the gap between two clock reads. Each line links to its stock take through
 * StockTakeId and holds the expected and counted quantities for one article id.
 */
namespace AlvoVo.Models
{
    public class DepotStockTake
    {
        public int Id { get; set; }
        public string? DepotCode { get; set; }
        public string? StartTimeStr { get; set; }
        public string? EndTimeStr { get; set; }
        public string? UserId { get; set; }
        public string? Type { get; set; }
        public string? Status { get; set; }
        public int? Scope { get; set; }
        public DepotStockTake() { }
        public DepotStockTake(string depotCode, string userId, string type, string status, int? scope)
        {
            this.DepotCode = depotCode;
            this.UserId = userId;
            this.Type = type;
            this.Status = status;
            this.StartTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            this.EndTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            this.Scope = scope;
        }
        /// <summary>
        /// Same as the constructor above but also sets Id; without it, Id stays 0.
        /// </summary>
        public DepotStockTake(int id, string depotCode, string userId, string type, string status, int? scope)
        {
            this.Id = id;
            this.DepotCode = depotCode;
            this.UserId = userId;
            this.Type = type;
            this.Status = status;
            this.StartTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            this.EndTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            this.Scope = scope;
        }



    }

    public class DepotStockTakeLine
    {
        public int Id { get; set; }
        public int? StockTakeId { get; set; }
        public string? ArticleId { get; set; }
        public int? QuantityExpected { get; set; }
        public int? QuantityCounted { get; set; }
        public int? Type { get; set; }

        public string? eqName { get; set; }
        public string? depot { get; set; }

        /// <summary>
        /// The empty setter drops assignments; depot "D1" gives "Expected at: D1", and a null depot
        /// gives "Expected at: ".
        /// </summary>
        public string expectedDepot
        {
            get { return string.Format("{0} {1}", "Expected at:", depot); }
            set { }
        }


        public Oxciteme item { get; set; }

        public DepotArticle depotArticle { get; set; }

        /// <summary>
        /// item and depotArticle are not set here and stay null until assigned.
        /// </summary>
        public DepotStockTakeLine(int? stockTakeId, string articleId, int? quantityExpected, int? quantityCounted, int? type)
        {
            StockTakeId=stockTakeId;
            ArticleId=articleId;
            QuantityExpected=quantityExpected;
            QuantityCounted=quantityCounted;
            Type=type;
        }
    }
}
