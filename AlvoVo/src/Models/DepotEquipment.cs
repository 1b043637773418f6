/*
 * Holds equipment stock at a depot, matched by barcode and equipment code, with assigned, current
 * and loaded quantities. The constructor sets every property except Name, which stays null. The
 * loaded quantity is always passed as a plain int but stored as nullable.
 */
namespace AlvoVo.Models
{
    public class DepotEquipment
    {
        public DepotEquipment(string barcode, string depotCode, int? assignedQuantity, int? currentQuantity, int? equipmentCode, int quantitiyLoaded)
        {
            this.Barcode = barcode;
            this.DepotCode = depotCode;
            this.AssignedQuantity = assignedQuantity;
            this.CurrentQuantity = currentQuantity;
            this.EquipmentCode = equipmentCode;
            this.QuantitiyLoaded = quantitiyLoaded;
        }

        public string? Name { get; set; }
        public string? Barcode { get; set; }
        public string? DepotCode { get; set; }
        public int? AssignedQuantity { get; set; }
        public int? CurrentQuantity { get; set; }
        public int? EquipmentCode { get; set; }
        public int? QuantitiyLoaded { get; set; }
    }
}
