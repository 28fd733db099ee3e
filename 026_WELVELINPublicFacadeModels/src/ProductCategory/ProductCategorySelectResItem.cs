/*
 * Id and name pair for one selectable product category.
 */
namespace WELVELIN.Public.Facade.Models.ProductCategory
{
    public class ProductCategorySelectResItem
    {
        #region Public Properties

        public int Id { get; set; }
        
        public string Name { get; set; }
        
        #endregion
    }
}
