namespace BriroRex.Xamarin.Forms.Helpers
{
    /// <summary>
    /// Values the server answers with.
    /// </summary>
    public static class Constants
    {
        /// <summary>The State of a password-reset answer when the reset mail was sent.</summary>
        public const string ResetPasswordEmailSentStateConstant = "EmailSent";
    }
}
