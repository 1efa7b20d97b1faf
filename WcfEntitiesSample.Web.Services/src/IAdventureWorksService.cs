/*
 * Declares the product lookup by ID that AdventureWorksService implements.
 */
namespace WcfEntitiesSample.Web.Services
{
    public interface IAdventureWorksService
    {
        WcfEntitiesSample.Model.Product GetProductByID(int id);
    }
}
