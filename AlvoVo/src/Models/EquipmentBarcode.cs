/*
 * Maps one barcode to an equipment code, with its own Id.
 */
namespace AlvoVo.Models
{
    public class EquipmentBarcode
    {
        public int? EquipmentCode { get; set; }
        public string? Barcode { get; set; }
        public int Id { get; set; }
    }
}
