/*
 * Email recipient with identity names plus identity and locale ids.
 */
using BriroRex.Core.Abstractions.Identity;

namespace BriroRex.Core.Abstractions.Mailing;
public interface IEmailRecipient : IIdentityNames
{
    int IdentityId { get; set; }
    int LocaleId { get; set; }
}
