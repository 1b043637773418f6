/*
 * Holds one floor scan item: a barcode, a quantity, a consignment doc number and a ParentId link
 * to a parent record. The constructor copies all four as given.
 */
namespace AlvoVo.Models
{
    public class Floorscanitem
    {
        public int? ParentId { get; set; }
        public string? Barcode { get; set; }
        public int? Quantity { get; set; }
        public int? ConDocNo { get; set; }

        public Floorscanitem(int? parentId, string? barcode, int? quantity, int? conDocNo)
        {
            ParentId = parentId;
            Barcode = barcode;
            Quantity = quantity;
            ConDocNo = conDocNo;
        }
    }
}
