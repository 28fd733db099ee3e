/*
 * Represents one city in a selection result, holding its identifier and name.
 */
namespace BriroRex.I18n.Facade.Public.Models.City;

public class CitySelectResItem
{
    public int Id { get; set; }
    public string Name { get; set; }
}
