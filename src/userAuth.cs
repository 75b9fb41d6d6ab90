/*
 * Carries login input: password, id, optional username, device info and a flag to skip session
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class userAuth
    {
        /// <summary>
        /// Required rejects empty strings by default, so an instance left at these empty defaults
        /// fails validation.
        /// </summary>
        [Required]
        public string Password { get; set; } = string.Empty;

        [Required]
        public string Id { get; set; } = string.Empty;

        public string? Username { get; set; }

        public string DeviceInfo { get; set; } = string.Empty;
        public bool ByPassSessionValidation { get; set; }
    }
}
