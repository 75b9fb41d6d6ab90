/*
 * Holds an inventory product policy: an id and two flags for whether retail prices and barcode
 * prices include tax, with a shallow copy method.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class InventoryProductsPolicyView
    {
        public short Id { get; set; }

        public bool RetailPriceIsTaxInclusive { get; set; }

        public bool PriceOnBarcodeIsTaxInclusive { get; set; }

        public InventoryProductsPolicyView Clone()
        {
            return (InventoryProductsPolicyView)this.MemberwiseClone();
        }
    }
}
