/*
 * Resolves the recipients matching given RecipientFilters, returning them asynchronously as
 * INotificationRecipient values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Notifier
{
    public interface INotificationRecipientsProvider
    {
        Task<IEnumerable<INotificationRecipient>> ResolveAsync(RecipientFilters filters);
    }
}
