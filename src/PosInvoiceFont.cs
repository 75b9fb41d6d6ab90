/*
 * Carries one stored font as raw bytes with its id and name; the bytes start as an empty array.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosInvoiceFont
    {
        public int FontId { get; set; }
        public string FontName { get; set; } = string.Empty;

        public byte[] FontData { get; set; } = new byte[0];
    }
}
