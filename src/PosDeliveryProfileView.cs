/*
 * Holds the delivery settings of a point-of-sale profile: driver count, start and end dates and a
 * time slot, with a link back to the profile.
 */
using System;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosDeliveryProfileView
    {
        public short Id { get; set; }

        public short? PosProfileId { get; set; }

        public short DriverCount { get; set; }

        public DateTime DeliveryStartDate { get; set; }

        public DateTime DeliveryEndDate { get; set; }

        public short TimeSlot { get; set; }

        public virtual PosProfileView PosProfile { get; set; } = null!;
        /// <summary>
        /// Shallow copy: the copy shares the same PosProfile object as the original.
        /// </summary>
        public PosDeliveryProfileView Clone()
        {
            return (PosDeliveryProfileView)this.MemberwiseClone();
        }
    }
}
