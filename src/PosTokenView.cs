/*
 * Holds a token and a backup token, both null until assigned.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosTokenView
    {
        public string Token { get; set; }

        public string BackupToken { get; set; }
    }
}
