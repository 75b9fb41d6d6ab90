/*
 * Carries an optional barcode and an id for a replacement request.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class ReplacementReqView
    {
        public string? Barcode { get; set; }
        public int Id { get; set; }
    }
}
