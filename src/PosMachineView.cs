/*
 * Describes a point-of-sale machine with its name, remarks and its list of attached devices.
 */
using System.Collections.Generic;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosMachineView
    {
        public int Id { get; set; }

        public string? MachineName { get; set; }
        /// <summary>
        /// Starts null, not empty, so it must be set before devices are added.
        /// </summary>
        public List<MachineDeviceView> MachineDevices { get; set; } = null!;

        public string Remarks { get; set; } = string.Empty;


    }
}
