namespace SoldaRa.PointOfSale.ViewModels
{
    /// <summary>
    /// The company details that a print request carries to the printing side.
    /// </summary>
    public class CompanyView
    {
    }
}
