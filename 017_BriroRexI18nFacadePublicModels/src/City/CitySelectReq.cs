/*
 * Carries optional filters for selecting cities: a country, and a city identifier to exclude.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.I18n.Facade.Public.Models.City;

public class CitySelectReq
{
    public int? CountryId { get; set; }
    public int? ExcludeId { get; set; }
}
