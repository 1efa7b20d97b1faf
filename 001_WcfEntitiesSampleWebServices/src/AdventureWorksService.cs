using System.ServiceModel;
using System.ServiceModel.Activation;

namespace WcfEntitiesSample.Web.Services
{
    /// <summary>
    /// Allowed lets hosting work whether or not ASP.NET compatibility mode is on.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "")]
    public class AdventureWorksService : IAdventureWorksService
    {
        [OperationContract]
        public WcfEntitiesSample.Model.Product GetProductByID(int id)
        {
            // Any int is accepted; every call builds a new record where only ProductID echoes the
            // id.
            WcfEntitiesSample.Model.Product item = new WcfEntitiesSample.Model.Product();
            item.ProductID = id;
            item.Name = "BB Ball Bearing";
            item.InventoryCount = 1109;
            item.Description = "";

            return item;
        }                
    }
}
