/*
 * Holds a point-of-sale profile: receipt header and footer, location, return and quantity limits,
 * discount cap, print count, opening balance and a delivery switch, plus child lists of payments,
 * policies, products and devices and one delivery settings object.
 */
using System.Collections.Generic;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosProfileView
    {
        public short Id { get; set; }

        public string Header { get; set; } = null!;

        public string Footer { get; set; } = null!;

        public short LocationId { get; set; }

        public string LocationName { get; set; } = string.Empty;

        public short ReplacementExpiryPeriod { get; set; }

        public short RefundExpiryPeriod { get; set; }

        public short MaximumQtyPermissible { get; set; }

        /// <summary>
        /// Defaults to 50, and NumberOfPrints to 1, when the profile is created without values.
        /// </summary>
        public short MaxDiscountPermissible { get; set; } = 50;

        public int? NumberOfPrints { get; set; } = 1;

        public decimal DefaultOpeningBalance { get; set; }

        public bool EnableDelivery { get; set; }

        /// <summary>
        /// Each child collection starts as a new empty list, and the delivery settings as a new
        /// object, so none is null unless set to null.
        /// </summary>
        public virtual List<PosProfilePaymentView> PosProfilePayments { get; set; } = new();

        public virtual List<PosProfilePolicyView> PosProfilePolicies { get; set; } = new();

        public virtual PosDeliveryProfileView PosDeliveryPolicies { get; set; } = new();

        public virtual List<PosProfileProductView> PosProfileProducts { get; set; } = new();

        public virtual List<CustomerServiceDeviceView> CustomerServiceDevices { get; set; } = new();
        /// <summary>
        /// Shallow copy: the copy shares every child list and the delivery object with the
        /// original, so adding to a list on one shows on both.
        /// </summary>
        public PosProfileView Clone()
        {
            return (PosProfileView)this.MemberwiseClone();
        }
    }
}
