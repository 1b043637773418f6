/*
 * Holds an equipment type's name, weight, barcodes, code and quantities; jobs display
 * QuantitiyLoaded against Quantity.
 */
namespace AlvoVo.Models
{
    public class Equipment
    {
        public string? Name { get; set; }
        public int? Quantity { get; set; }
        public decimal? Weight { get; set; }
        public string? ClassBarcode { get; set; }
        public string? BarcodeLevel { get; set; }
        public int Code { get; set; }

        public int? QuantitiyLoaded { get; set; }

    }
}
