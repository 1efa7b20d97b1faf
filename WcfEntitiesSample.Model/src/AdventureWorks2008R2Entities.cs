#region

using System.Configuration;
using Microsoft.EntityFrameworkCore;

#endregion

namespace WcfEntitiesSample.Data
{
    /// <summary>
    /// Entity Framework context of the AdventureWorks database, whose connection string
    /// is read from the application's config file
    /// </summary>
    public class AdventureWorks2008R2Entities : DbContext
    {
        /// <summary>
        /// Rows of the view vProductProductInventory
        /// </summary>
        public DbSet<vProductProductInventory> vProductProductInventories { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["AdventureWorks2008R2Entities"].ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<vProductProductInventory>().HasNoKey().ToView("vProductProductInventory");
        }

        /// <summary>
        /// Calls the stored procedure prProductUpdate
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="name"></param>
        public int prProductUpdate(int productID, string name)
        {
            return Database.ExecuteSqlInterpolated($"CALL \"prProductUpdate\"({productID}, {name})");
        }
    }

    /// <summary>
    /// A product with its inventory count, as the view vProductProductInventory gives it
    /// </summary>
    public class vProductProductInventory
    {
        public int ProductID { get; set; }
        public string Name { get; set; }
        public int? InventoryCount { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public decimal? Weight { get; set; }
        public string Style { get; set; }
        public string Description { get; set; }
    }
}
