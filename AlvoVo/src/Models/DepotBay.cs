/*
 * Holds a bay's code, barcode and name, keyed by depot code.
 */
namespace AlvoVo.Models
{
    public class DepotBay
    {
        public string? DepotCode { get; set; }
        public string? Code { get; set; }
        public string? Barcode { get; set; }
        public string? Name { get; set; }
        public DepotBay() { }
    }
}
