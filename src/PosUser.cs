/*
 * Holds a point-of-sale user with a password hash, names, role and permission list, and a separate
 * pairing of password hash and user id for offline login.
 */
using System.Collections.Generic;


namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosUser
    {
        public int Id { get; set; }

        public string? PasswordHash { get; set; }

        public string UserName { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public string RoleName { get; set; } = string.Empty;

        public int UserId { get; set; }

        public int RoleId { get; set; }

        /// <summary>
        /// Starts as an empty list, so permissions can be added without a null check.
        /// </summary>
        public List<UserPermissions> Permissions { get; set; } = new List<UserPermissions>();
    }

    public class OfflinePassword
    {
        public string? PasswordHash { get; set; }

        /// <summary>
        /// Kept as a string, unlike the int ids in PosUser.
        /// </summary>
        public string? PosUserId { get; set; } = string.Empty;
    }
}
