namespace LightSwitchApplication
{
    /// <summary>
    /// Entity of the Id="ApplicationData.Products" entity set.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Gets the Id="Product.Id", the key given by the entity set.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the Id="Product.Name".
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Entity of the Id="ApplicationData.Categories" entity set.
    /// </summary>
    public class Category
    {
        /// <summary>
        /// Gets the Id="Category.Id", the key given by the entity set.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the Id="Category.Name".
        /// </summary>
        public string Name { get; set; }
    }
}
