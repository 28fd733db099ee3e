/*
 * Contract for asynchronously fetching the document list as one grid-data result.
 */
using BriroRex.Cms.Facade.Public.Models.Document;
using BriroRex.Core.Abstractions.Grid;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Cms.Facade
{
    public interface IDocumentService
    {
        Task<GridData<DocumentListResItem>> GetAllDocuments();
    }
}
