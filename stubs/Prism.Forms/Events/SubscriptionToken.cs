// Stand-in for Prism.Events.SubscriptionToken (Prism.Core), written from the callers.
namespace Prism.Events
{
    /// <summary>
    /// Names one subscription, for <see cref="EventBase.Unsubscribe(SubscriptionToken)"/>.
    /// </summary>
    public sealed class SubscriptionToken
    {
    }
}
