/*
 * Groups the data a print call needs. The base carries shared context: language flag, printer,
 * company, seller, tax number, shift, machine, user and date. Each subclass adds the document,
 * either a full invoice with its profile or only the barcode of a held invoice.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PrintBaseRequest
    {
        public bool IsArabic { get; set; }

        /// <summary>
        /// Reference members start as new instances, so a request built without them still has
        /// non-null objects to read.
        /// </summary>
        public PrinterView PrinterView { get; set; } = new PrinterView();

        public CompanyView CompanyInfoView { get; set; } = new CompanyView();

        public string SellerName { get; set; } = string.Empty;

        public string Trn { get; set; } = string.Empty;

        public string ShiftId { get; set; } = string.Empty;

        public string MachineName { get; set; } = string.Empty;

        public string UserName { get; set; } = string.Empty;

        public PosShiftUserView ShiftDetails { get; set; } = new PosShiftUserView();

        public string Date { get; set; } = string.Empty;
    }

    public class PrintRequest : PrintBaseRequest
    {       
        public InvoiceHeaderViewModel InvoiceHeaderView { get; set; } = new InvoiceHeaderViewModel();

        public PosProfileView PosProfile { get; set; } = new PosProfileView();
    }

    public class PrintHoldRequest : PrintBaseRequest
    {
        public string InvoiceBarcode { get; set; } = string.Empty;
    }

}
