namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents BCC recipient entity constraints.
    /// </summary>
    public class BccRecipientConstraints
    {
        /// <summary>
        /// Maximum <see cref="BriroRex.Core.Abstractions.Mail.BccRecipientData.DisplayName"/> length.
        /// </summary>
        public const int MaxDisplayNameLength = 100;

        /// <summary>
        /// Maximum <see cref="BriroRex.Core.Abstractions.Mail.BccRecipientData.EmailAddress"/> length.
        /// </summary>
        public const int MaxEmailAddressLength = 254;
    }
}
