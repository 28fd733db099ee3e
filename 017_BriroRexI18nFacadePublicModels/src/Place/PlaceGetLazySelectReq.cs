/*
 * Extends the lazy paginated select options with an optional city filter for places.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.I18n.Facade.Public.Models.Place;

public class PlaceGetLazySelectReq : LazySelectPaginationOptions
{
    public int? CityId { get; set; }
}
