/*
 * Links a named policy, with a foreign-language name and an active flag, to a point-of-sale
 * profile.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosProfilePolicyView
    {
        public short PosProfileId { get; set; }

        public short PolicyId { get; set; }

        public string PolicyName { get; set; } = string.Empty;

        public string ForeignPolicyName { get; set; } = string.Empty;

        public bool IsActive { get; set; }

        public virtual PosProfileView PosProfile { get; set; } = null!;

        /// <summary>
        /// Shallow copy that shares the PosProfile reference with the original.
        /// </summary>
        public PosProfilePolicyView Clone()
        {
            return (PosProfilePolicyView)this.MemberwiseClone();
        }
    }
}
