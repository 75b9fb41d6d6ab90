namespace SoldaRa.PointOfSale.ViewModels
{
    /// <summary>
    /// A customer service device that a POS profile lists.
    /// </summary>
    public class CustomerServiceDeviceView
    {
    }
}
