/*
 * Checks ProductManager and AdventureWorksService against a database holding products with IDs 1
 * to 4. Every call builds a fresh instance, so only data written to the database, such as a
 * rename, carries between calls and tests.
 */
#region

using System.Linq;
using WcfEntitiesSample.Model;
using WcfEntitiesSample.Web.Services;
using Xunit;

#endregion

namespace WcfEntitiesSample.Tests
{
    /// <summary>
    /// Runs the jobs against the sample data that run.sh loads from AdventureWorks.sql
    /// </summary>
    public class ProductManagerTests
    {
        [Fact]
        public void GetProductByIdGivesTheStoredProductWithItsSummedInventory()
        {
            var product = new ProductManager().GetProductById(3);

            Assert.Equal("Mountain-100 Silver, 38", product.Name);
            Assert.Equal(120, product.InventoryCount);
            Assert.Equal(20.35m, product.Weight);
            Assert.Equal("Top-of-the-line competition mountain bike", product.Description);
            Assert.Equal(732, new ProductManager().GetProductById(1).InventoryCount);
            // An ID with no stored product yields null rather than throwing.
            Assert.Null(new ProductManager().GetProductById(999));
        }

        [Fact]
        public void ProductWithoutInventoryHasNullInventoryCount()
        {
            Assert.Null(new ProductManager().GetProductById(4).InventoryCount);
        }

        [Fact]
        public void GetProductsGivesEveryProduct()
        {
            var products = new ProductManager().GetProducts();

            // Sorting first keeps the check independent of the order the rows come back in.
            Assert.Equal(new[] { 1, 2, 3, 4 }, products.Select(p => p.ProductID).OrderBy(id => id));
            Assert.Equal(885, products.Single(p => p.ProductID == 2).InventoryCount);
        }

        [Fact]
        public void UpdateProductNameRenamesTheProduct()
        {
            // This writes to the shared database, so no other test asserts product 4's name.
            new ProductManager().UpdateProductName(4, "Road-650 Red, 52");

            Assert.Equal("Road-650 Red, 52", new ProductManager().GetProductById(4).Name);
        }

        [Fact]
        public void ServiceGetProductByIDGivesTheStoredProduct()
        {
            // The service is expected to give the same values that ProductManager gives for this
            // ID.
            var product = new AdventureWorksService().GetProductByID(3);

            Assert.Equal("Mountain-100 Silver, 38", product.Name);
            Assert.Equal(120, product.InventoryCount);
        }
    }
}
