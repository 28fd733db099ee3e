/*
 * Returns the integer Id produced by the try-create operation.
 */
namespace BriroRex.Security.Facade.Public.Models.IpAddress
{
	public class IpAddressTryCreateRes
	{
		public int Id { get; set; }
	}
}
