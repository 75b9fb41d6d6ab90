/*
 * Carries one invoice report template as PDF bytes with its id and name, the bytes defaulting to
 * an empty array.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosInvoiceTemplate
    {
        public int ReportId { get; set; }

        public string ReportName { get; set; } = string.Empty;

        public byte[] PdfData { get; set; } = new byte[0];
    }
}
