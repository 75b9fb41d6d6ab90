/*
 * Holds user data for listing and editing users: account flags, names, contact, department,
 * company, location, machine and access rights. Alongside it sit permission records, a per-user
 * shift summary with foreign-currency lines, and a session record. The two phone properties share
 * values through their setters, so incoming data may fill either name and both end up set.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class UserDto
    {
        public int Id { get; set; }

        public bool Active { get; set; }

        public string UserName { get; set; } = string.Empty;

        public string DisplayName { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;
        /// <summary>
        /// Backing field for PhoneNumber; the Phone setter also writes it.
        /// </summary>
        private string _phoneNumber = string.Empty;
        public string MachineName { get; set; } = string.Empty;

        public bool Selected { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; } = string.Empty;

        public string EmployeeName { get; set; } = string.Empty;
        /// <summary>
        /// Backing field for Phone; the PhoneNumber setter also writes it.
        /// </summary>
        private string _phone = string.Empty;

        public string PhoneNumber
        {
            get => _phoneNumber;
            // Always stores the value, but copies it to Phone only when it is non-empty: setting
            // "" empties PhoneNumber while Phone keeps its old number.
            set
            {
                _phoneNumber = value;
                if (!string.IsNullOrEmpty(value))
                {
                    _phone = value;
                }
            }
        }

        public bool HasTransaction { get; set; }

        public bool? Approved { get; set; }

        public bool IsPosUser { get; set; }

        public int? MachineId { get; set; }

        public string CompanyName { get; set; } = string.Empty;
        public string DefaultLocationName { get; set; } = string.Empty;

        public string Phone
        {
            get => _phone;
            // Mirrors the PhoneNumber setter: a non-empty value fills both fields, while a null or
            // empty one changes only Phone.
            set
            {
                _phone = value;
                if (!string.IsNullOrEmpty(value))
                {
                    _phoneNumber = value;
                }
            }
        }

        public bool IsAdmin { get; set; }
        public bool BackOfficeAccess { get; set; }
        public bool POSAccess { get; set; }
        public byte CompanyId { get; set; }
        public short? DefaultLocationId { get; set; }
        public DateTime? ShiftStartDate { get; set; }
    }

    /// <summary>
    /// Has the same permission name and id as UserPermissions, without the user id.
    /// </summary>
    public class UserPermissionsV1
    {
        public string PermName { get; set; } = string.Empty;
        public int Id { get; set; }
    }
    public class UserPermissions
    {
        public string PermName { get; set; } = string.Empty;
        public int Id { get; set; }
        public int UserId { get; set; }
    }
    
    /// <summary>
    /// All money values here are double, unlike the decimal used in the report classes.
    /// </summary>
    public class UserPosSummarry
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        public int UserShiftId { get; set; }

        public string UserName { get; set; } = string.Empty;

        public double OpeningBalance { get; set; }

        public double Cash { get; set; }
        public double  Discount { get; set; }
        public double  Returns { get; set; }
        public double  FX { get; set; }

        /// <summary>
        /// Both lists start empty, so a summary with no sales can still be iterated.
        /// </summary>
        public List<SalesStatement> SalesStatements { get; set; } = new List<SalesStatement>();
        public List<ForeignSalesStatment> ForeignSalesStatment { get; set; } = new List<ForeignSalesStatment>();

    }
    
    /// <summary>
    /// One sales statement of a shift summary.
    /// </summary>
    public class SalesStatement
    {
    }

    public class ForeignSalesStatment
    {
        public int CurrencyId { get; set; }

        public string CurrencyFullName { get; set; } = string.Empty;

        public string CurrencyShortName { get; set; } = string.Empty;

        public double Amount { get; set; }

        public double ExchangeRate { get; set; }
    }
    /// <summary>
    /// Ties a user to a shift and shift-user record with start and end times, offline flags and a
    /// connection string.
    /// </summary>
    public class UserSessionView
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        public int ShiftId { get; set; }

        public int ShiftUserId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public bool StartedOffline { get; set; }

        public bool UpdatedOffline { get; set; }

        public string ConnectionString { get; set; } = string.Empty;
    }
}
