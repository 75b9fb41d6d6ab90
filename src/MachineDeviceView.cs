/*
 * Describes one device attached to a point-of-sale machine, with its connection state, optional
 * screen size and page layout values for printing.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class MachineDeviceView
    {
        public int MachineId { get; set; }

        public byte DeviceTypeId { get; set; }

        public int Port { get; set; }

        public int Number { get; set; }

        public string? Message { get; set; }

        public bool IsConnected { get; set; }

        public short? Screenheight { get; set; }

        public short? ScreenWidth { get; set; }

        public bool IsExtended { get; set; }

        public string? DeviceTypeName { get; set; } = null!;

        public short? LinesPerPage { get; set; }

        public byte? PrinterId { get; set; }
        /// <summary>
        /// Starts as "COM1" rather than empty, so a device created without a name still has one.
        /// </summary>
        public string DeviceName { get; set; } = "COM1";

        /// <summary>
        /// All four margins start at 0.2 and stay nullable, so a caller can clear any of them to
        /// null.
        /// </summary>
        public double? LeftMargin { get; set; } = 0.2;

        public double? TopMargin { get; set; } = 0.2;

        public double? BottomMargin { get; set; } = 0.2;

        public double? RightMargin { get; set; } = 0.2;
    }
}
