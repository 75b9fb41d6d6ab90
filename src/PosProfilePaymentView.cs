/*
 * Links a payment type to a point-of-sale profile, with its local and foreign names, whether it is
 * a bank payment and whether the POS shows it.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosProfilePaymentView
    {
        public short PosProfileId { get; set; }

        public byte? PaymentTypeId { get; set; }

        public string? PaymentTypeName { get; set; }

        public string? PaymentTypeForignName { get; set; }

        public bool IsBank { get; set; }

        public bool ShowInPos { get; set; }

        public virtual PosProfileView PosProfile { get; set; } = null!;
        /// <summary>
        /// Shallow copy; the copy points at the same PosProfile as the original.
        /// </summary>
        public PosProfilePaymentView Clone()
        {
            return (PosProfilePaymentView)this.MemberwiseClone();
        }
    }
}
