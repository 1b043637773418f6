/*
 * Two classes hold summary counts for a depot and for stock takes. DepotStatics uses nullable
 * counts that stay null until set, while StockTakeStatics uses plain integers that start at 0.
 */
namespace AlvoVo.Models
{
    public class DepotStatics
    {
        public int? ArticlesCount { get; set; }
        public int? ConsignmentGroupCount { get; set; }
        public int? UnRegArticlesCount { get; set; }
        public int? MissingItemsCount { get; set; }
        public int? FoundItemsCount { get; set; }
        public int? DepotEquipmentCount { get; set; }
        public int? EquipmentCount { get; set; }

    }

    public class StockTakeStatics
    {
        public int StockTakeCount { get; set; }
        public int ArticlesCount { get; set; }
        public int StockTakeArticleCount { get; set; }
        public int StockTakeEqupimentCount { get; set; }

    }
}
