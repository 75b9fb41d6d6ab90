/*
 * Pairs a number of loyalty points with an amount for a redemption.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class RedeemPointsView
    {
        public decimal Points { get; set; }

        public decimal Amount { get; set; }
    }
}
