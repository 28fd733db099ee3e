/*
 * Resolves no recipients: ResolveAsync ignores its filters and returns an empty sequence from an
 * already-completed task, so a notification that uses this provider reaches nobody.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Notifier
{
    public class NullNotificationRecipientsProvider : INotificationRecipientsProvider
    {
        public async Task<IEnumerable<INotificationRecipient>> ResolveAsync(RecipientFilters filters)
        {
            return await Task.FromResult(Enumerable.Empty<INotificationRecipient>());
        }
    }
}
