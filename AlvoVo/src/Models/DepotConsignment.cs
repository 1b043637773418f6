/*
 * Holds a consignment's doc number, reference number, sender and receiver names.
 */
namespace AlvoVo.Models
{
    public class DepotConsignment
    {
        public int DocNo { get; set; }
        public string? RefNo { get; set; }
        public string? SendName { get; set; }
        public string? RecName { get; set; }
        public DepotConsignment() { }
    }
}
