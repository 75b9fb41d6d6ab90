namespace SoldaRa.PointOfSale.ViewModels
{
    /// <summary>
    /// The invoice header that a print request carries to the printing side.
    /// </summary>
    public class InvoiceHeaderViewModel
    {
    }
}
