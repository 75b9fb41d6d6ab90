/*
 * Holds a company's WhatsApp settings: whether to send customer invoices and whether the session
 * is active.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class WhatsAppPolicyView
    {
        public byte ID { get; set; }

        public byte CompanyId { get; set; }

        public bool DoSendCustomerInvoice { get; set; }

        public bool IsSessionActive { get; set; }
    }
}
