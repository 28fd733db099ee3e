/*
 * Reports whether a captcha was solved, with a token and an optional token expiry.
 */
using System;

namespace BriroRex.Security.Facade.Public.Models.CaptchaChallenge
{
	public class CaptchaChallengeSolveRes
	{
		public bool Solved { get; set; }

		public string Token { get; set; }

		public DateTime? TokenExpiresAt { get; set; }
	}
}
