/*
 * Holds a request to message a customer about an invoice by barcode, and the success flag and
 * message returned by a WhatsApp session call.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class WhatsAppMessageRequestView
    {
        public int CustomerId { get; set; }

        public string InvoiceBarcode { get; set; } = string.Empty;
    }

    public class WhatsAppSessionApiResponseView
    {
        public bool success { get; set; }

        public string message { get; set; } = string.Empty;
    }
}
