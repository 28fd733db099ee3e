using System;
using System.Text;
using BriroRex.Xamarin.Forms.Models;
using Newtonsoft.Json;

namespace BriroRex.Xamarin.Forms.Helpers
{
    /// <summary>
    /// Reads the claims of a JWT access token without checking its signature.
    /// </summary>
    public static class TokenParser
    {
        /// <summary>Decodes the middle (payload) segment, base64url, and maps its JSON claims.</summary>
        public static AccessTokenPayload ParseToken(string jwt)
        {
            var payload = jwt.Split('.')[1].Replace('-', '+').Replace('_', '/');
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
            return JsonConvert.DeserializeObject<AccessTokenPayload>(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
        }
    }
}
