/*
 * Defines a product with a name and description, and a list wrapper that holds products.
 */
using System.Collections.Generic;

namespace Microsoft.ISVApps.Common.ViewModels
{
    public class Product
    {
        /// <summary>
        /// Title of Product
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Description of Product
        /// </summary>
        public string ProductDescription { get; set; }
    }
    public class ProductList
    {
        public List<Product> Products { get; set; }

        public ProductList()
        {
            // Created here so Products starts empty rather than null, and adding works before any
            // assignment.
            Products = new List<Product>();
        }
    }
}
