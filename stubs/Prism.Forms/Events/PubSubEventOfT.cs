// Stand-in for Prism.Events.PubSubEvent<TPayload> (Prism.Core), written from the callers.
using System;

namespace Prism.Events
{
    /// <summary>
    /// An event that carries a <typeparamref name="TPayload"/>.
    /// </summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action) => InternalSubscribe(action);

        public void Unsubscribe(Action<TPayload> action) => InternalUnsubscribe(action);

        public void Publish(TPayload payload)
        {
            foreach (var action in Subscribers<Action<TPayload>>())
                action(payload);
        }
    }
}
