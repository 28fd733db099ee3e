namespace BriroRex.Xamarin.Forms.Models
{
    /// <summary>
    /// The claims read from the payload of an access token (JSON property names as written here).
    /// </summary>
    public class AccessTokenPayload
    {
        /// <summary>The user's full name, URL-encoded in the token.</summary>
        public string FullName { get; set; }

        /// <summary>The user's email address.</summary>
        public string Email { get; set; }
    }
}
