/*
 * Describes a user's shift. The base class has ids, status, user, machine, language and location;
 * PosShiftUserView adds dates, opening balance, password hash, email and offline login tokens, and
 * ShiftUserPrinterView adds nothing. OfflineShift stands apart as a shift record with profile and
 * inventory links.
 */
using System;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class ShiftUserBaseView
    {
        public int Id { get; set; }

        public int ShiftId { get; set; }

        public int UserId { get; set; }

        public byte StatusId { get; set; }

        /// <summary>
        /// UserName, MachineId, MachineName and Language start with fixed non-empty values, so an
        /// instance read before assignment shows those.
        /// </summary>
        public string UserName { get; set; } = "Test User";

        public int MachineId { get; set; } = 123456;

        public string MachineName { get; set; } = "GalneZa POS";

        public string Language { get; set; } = "EN";

        public string LocationName { get; set; } = string.Empty;
    }

    public class PosShiftUserView : ShiftUserBaseView
    {
        /// <summary>
        /// Dates are kept as strings here, while OfflineShift uses DateTime.
        /// </summary>
        public string? StartingDate { get; set; }

        public string? EndingDate { get; set; }

        public decimal OpeningBalance { get; set; }

        public string? PasswordHash { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to "N/A" instead of empty.
        /// </summary>
        public string Email { get; set; } = "N/A";

        public string OfflineLoginToken { get; set; } = string.Empty;
        public string OfflineBackupLoginToken { get; set; } = string.Empty;
        public bool StartedOffline { get; set; }
    }

    public class ShiftUserPrinterView : ShiftUserBaseView
    {
    }
    public class OfflineShift
    {
        public int Id { get; set; }

        public DateTime StartingDate { get; set; }

        /// <summary>
        /// New shifts start open.
        /// </summary>
        public bool IsClosed { get; set; } = false;

        public short PosProfileId { get; set; }

        public int? PosInventoryId { get; set; }

        public bool CreatedOffline { get; set; }
    }
}
