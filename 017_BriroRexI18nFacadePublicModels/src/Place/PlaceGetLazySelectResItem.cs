/*
 * Select item for a place, adding a municipality that Newtonsoft.Json omits when serializing.
 */
using BriroRex.Core.Abstractions.Select;
using Newtonsoft.Json;

namespace BriroRex.I18n.Facade.Public.Models.Place;

public class PlaceGetLazySelectResItem : SelectItem
{
    [JsonIgnore]
    public string Municipality { get; set; }
}
