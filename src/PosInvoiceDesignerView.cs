/*
 * Stores invoice layout text for a company: a description plus optional strings for the total,
 * paid, balance, reference, reference number and comment fields.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosInvoiceDesignerView
    {
        public int Id { get; set; }

        public byte CompanyId { get; set; }

        public string Description { get; set; } = null!;

        public string? TotalAmount { get; set; }

        public string? Paid { get; set; }

        public string? Balance { get; set; }

        public string? Reference { get; set; }

        public string? ReferenceNumber { get; set; }

        public string? Comment { get; set; }
        /// <summary>
        /// Shallow copy; all members are values or strings, so the copy stands alone.
        /// </summary>
        public PosInvoiceDesignerView Clone()
        {
            return (PosInvoiceDesignerView)this.MemberwiseClone();
        }
    }
}
