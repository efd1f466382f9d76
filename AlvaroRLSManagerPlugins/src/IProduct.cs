/*
 * Exposes the maker and model name strings of a product.
 */
namespace Alvaro.RLSManager.Plugins
{
    public interface IProduct
    {
        string ProductCompany { get; }
        string ProductModel { get; }
    }
}
