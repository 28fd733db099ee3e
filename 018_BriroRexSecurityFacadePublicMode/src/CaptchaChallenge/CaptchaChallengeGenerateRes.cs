/*
 * Holds a generated captcha's identifier, image URL and expiry time as response data.
 */
using System;

namespace BriroRex.Security.Facade.Public.Models.CaptchaChallenge
{
	public class CaptchaChallengeGenerateRes
	{
		public string Identifier { get; set; }

		public string ImageUrl { get; set; }

		public DateTime ExpiresAt { get; set; }
	}
}
