/*
 * Marks a product type name as active or inactive for a point-of-sale profile, with a shallow copy
 * method.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosProfileProductView
    {
        public short PosProfileId { get; set; }

        public string? ProductTypeName { get; set; }

        public bool IsActive { get; set; }
        public PosProfileProductView Clone()
        {
            return (PosProfileProductView)this.MemberwiseClone();
        }
    }
}
