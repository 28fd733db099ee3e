/*
 * Carries a single token string to be checked.
 */
namespace BriroRex.Security.Facade.Public.Models.CaptchaChallenge
{
	public class CaptchaChallengeVerifyReq
	{
		public string Token { get; set; }
	}
}
