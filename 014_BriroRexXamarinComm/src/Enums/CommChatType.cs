/*
 * Distinguishes direct chats from room chats.
 */
namespace BriroRex.Xamarin.Comm.Enums
{
	public enum CommChatType
	{
		Direct = 1,
		/// <summary>
		/// Takes the implicit value 2, following Direct = 1, so no member has the value 0.
		/// </summary>
		Room,
	}
}
