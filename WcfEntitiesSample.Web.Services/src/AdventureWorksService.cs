/*
 * Serves one WCF operation that returns a product by ID, using a new ProductManager for each call.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace WcfEntitiesSample.Web.Services
{
    /// <summary>
    /// Allowed means the service runs whether or not the host enables ASP.NET compatibility mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]
    public class AdventureWorksService : IAdventureWorksService
    {
        [OperationContract]
        public WcfEntitiesSample.Model.Product GetProductByID(int id)
        {
            return new WcfEntitiesSample.Model.ProductManager().GetProductById(id);
        }                
    }
}
