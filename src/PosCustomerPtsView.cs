/*
 * Records one loyalty points entry for a customer: the invoice it came from, the net amount, the
 * points received, a description and whether the entry is not yet saved.
 */
using System.ComponentModel.DataAnnotations;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosCustomerPtsView
    {
        /// <summary>
        /// The Key attribute marks Id as the entity key for data-annotation-aware tools such as
        /// Entity Framework.
        /// </summary>
        [Key]
        public int Id { get; set; }

        public int PosCustomersId { get; set; }

        public decimal NetAmount { get; set; }

        public decimal PtsReceived { get; set; }

        public string InvoiceHeaderGuid { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public DateTime TransactionDate { get; set; }

        public bool IsNew { get; set; }
        /// <summary>
        /// Shallow copy; every member is a value type or an immutable string, so the copy is
        /// independent of the original.
        /// </summary>
        public PosCustomerPtsView Clone()
        {
            return (PosCustomerPtsView)this.MemberwiseClone();
        }
    }
}
