/*
 * Holds a print choice as three flags and exposes it as one number; WhatsAppInvoiceDecisionType
 * holds a yes or no for sending an invoice.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PrintType
    {
        public bool Paperless { get; set; }

        public bool Print { get; set; }

        public bool Both { get; set; }

        public byte PrintTypeId
        {
            get
            {
                // Checks Paperless, then Print, then Both, so the first set flag wins; with none
                // set it reports 2, and with Print and Both both true it also reports 2.
                return (byte)(Paperless ? 1 :
                       Print ? 2 :
                       Both ? 3 : 2);
            }

            set
            {
                // Any value other than 1, 2 or 3 clears all three flags, which the getter then
                // reads back as 2.
                Paperless = value == 1;
                Print = value == 2;
                Both = value == 3;

                if (value == 1)
                {
                    Print = false;
                    Both = false;
                }
                else if (value == 2)
                {
                    Paperless = false;
                    Both = false;
                }
                else if (value == 3)
                {
                    Paperless = false;                    
                    Print = false;
                }
            }
        }
    }

    public class WhatsAppInvoiceDecisionType
    {
        public bool DoSendInvoice { get; set; }
    }
}
