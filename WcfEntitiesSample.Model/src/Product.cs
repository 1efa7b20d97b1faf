#region

using System;

#endregion

namespace WcfEntitiesSample.Model
{
    /// <summary>
    /// Product POCO - Plain Old CLR Object
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Product ID
        /// </summary>
        public int ProductID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Inventory count
        /// </summary>
        public int? InventoryCount { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Color
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Size
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// Style
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// Product POCO class - Plain Old CLR Object
        /// </summary>
        public Product()
        {
            //Empty Constructor
        }

        /// <summary>
        /// Product POCO class - Plain Old CLR Object
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="inventory"></param>
        /// <param name="color"></param>
        /// <param name="size"></param>
        /// <param name="weight"></param>
        /// <param name="style"></param>
        public Product(string name, string description, int inventory, string color, string size, decimal? weight, string style)
        {
            // ProductID is not set by this constructor, so it stays 0 until assigned; use the
            // parameterless constructor with an initializer when the ID is known.
            Name = name;
            Description = description;
            // The parameter is a non-nullable int, so a product built here always has an inventory
            // count; only the parameterless constructor or the query projections can leave
            // InventoryCount null.
            InventoryCount = inventory;
            Color = color;
            Size = size;
            // Weight stays nullable end to end, so a null argument is kept as null rather than
            // becoming zero.
            Weight = weight;
            Style = style;
        }
    }
}
