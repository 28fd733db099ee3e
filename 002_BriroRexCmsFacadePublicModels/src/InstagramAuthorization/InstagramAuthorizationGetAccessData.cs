/*
 * Looks up an Instagram access token by user name. The response holds only that token string.
 */
namespace BriroRex.Cms.Facade.Public.Models.InstagramAuthorization
{
    public class InstagramAuthorizationGetAccessDataReq
    {
        public string UserName { get; set; }
    }

    public class InstagramAuthorizationGetAccessDataRes
    {
        public string AccessToken { get; set; }
    }
}
