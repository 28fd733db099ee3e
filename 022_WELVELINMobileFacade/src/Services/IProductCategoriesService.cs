/*
 * Declares one parameterless asynchronous query returning product categories as select items.
 */
using WELVELIN.Public.Facade.Models.ProductCategory;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IProductCategoriesService
    {
        Task<IEnumerable<ProductCategorySelectResItem>> GetSelectAsync();
    }
}
