/*
 * Holds a loyalty customer with contact details, registration data, total points and the list of
 * points entries, plus change and new flags. Clone gives a copy whose points list is rebuilt from
 * cloned entries rather than shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosCustomerView
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
        public string Barcode { get; set; } = string.Empty;
        public string Contact { get; set; } = null!;
        public string Email { get; set; } = null!;
        public decimal TotalRoyaltyPts { get; set; }
        public short? RegistrationLocation { get; set; }
        public string RegistrationLocationName { get; set; } = null!;
        public DateTime RegistrationDate { get; set; }
        public int RegistrationType { get; set; }
        public string RegistrationTypeName { get; set; } = null!;
        public bool IsChanged { get; set; }
        public bool IsNew { get; set; }
        /// <summary>
        /// Declared non-null but starts as null, so it must be assigned before items are added.
        /// </summary>
        public virtual List<PosCustomerPtsView> PosCustomersPts { get; set; } = null!;
        /// <summary>
        /// Starts from a shallow copy, then replaces the shared list with a new list of cloned
        /// entries, so edits to the copy's list or entries do not reach the original; if the list
        /// is null, the copy keeps null.
        /// </summary>
        public PosCustomerView Clone()
        {
            var toClone = (PosCustomerView)MemberwiseClone();

            // If PosCustomersPts is not null, clone each item in the list
            if (this.PosCustomersPts != null)
            {
                toClone.PosCustomersPts = this.PosCustomersPts
                    .Select(pts => pts.Clone()) // Clone each CustomerPts object
                    .ToList();
            }
            return toClone;
        }
    }
}
