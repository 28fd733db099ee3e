/*
 * Carries a captcha identifier and proposed solution; the nullable identifier lets [Required]
 * reject requests that leave it out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Security.Facade.Public.Models.CaptchaChallenge
{
	public class CaptchaChallengeSolveReq
	{
		[Required]
		public Guid? Identifier { get; set; }

		[Required]
		public string Solution { get; set; }
	}
}
