#region

using System.Collections.Generic;
using System.Linq;
using WcfEntitiesSample.Data;

#endregion

namespace WcfEntitiesSample.Model
{
    /// <summary>
    /// Queries the database with EF and converts the results to POCO objects 
    /// to be passed up to the WCF service
    /// </summary>
    public class ProductManager
    {
        #region Search

        /// <summary>
        /// Get a single product and some basic properties by its ID
        /// </summary>
        /// <returns></returns>
        public Product GetProductById(int productID)
        {
            // List of Product POCO objects
            IEnumerable<Product> products = null;

            // Context object
            using (var ctx = new AdventureWorks2008R2Entities())
            {
                // Query and convert to List<Product>
                products = ctx.vProductProductInventories.Where(prod => prod.ProductID == productID)
                                                         .Select(p => new Product()
                                                         {
                                                             ProductID = p.ProductID,
                                                             Name = p.Name,
                                                             InventoryCount = p.InventoryCount,
                                                             Color = p.Color,
                                                             Size = p.Size,
                                                             Weight = p.Weight,
                                                             Style = p.Style,
                                                             Description = p.Description
                                                         });

                // Return first product in list, or null when no product has this ID
                return products.ToList().FirstOrDefault();
            }
        }

        #endregion

        #region Browse

        /// <summary>
        /// Get a list of all products and some basic properties
        /// </summary>
        /// <returns></returns>
        public IList<Product> GetProducts()
        {
            // List of Product POCO objects
            IEnumerable<Product> products = null;

            // Context object
            using (var ctx = new AdventureWorks2008R2Entities())
            {
                // Query and convert to List<Product>
                products = ctx.vProductProductInventories.Select(p => new Product()
                {
                    ProductID = p.ProductID,
                    Name = p.Name,
                    InventoryCount = p.InventoryCount,
                    Color = p.Color,
                    Size = p.Size,
                    Weight = p.Weight,
                    Style = p.Style,
                    Description = p.Description
                });

                // Return a copy of the collection
                return products.ToList();
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Update Product 
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="name"></param>
        public void UpdateProductName(int productID, string name)
        {
            // Context object
            using (var ctx = new AdventureWorks2008R2Entities())
            {
                // Stored Procedure Call to Update Product
                ctx.prProductUpdate(productID, name);
            }
        }

        #endregion
    }
}
