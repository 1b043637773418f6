/*
 * Links an Oxciteme to its DepotArticle and its Oxcconne.
 */
namespace AlvoVo.Models
{
    public partial class Oxciteme
    {
        public DepotArticle article { get; set; }
        public Oxcconne consignment { get; set; }
    }
}
