// Stand-in for Prism.Events.PubSubEvent (Prism.Core), written from the callers.
using System;

namespace Prism.Events
{
    /// <summary>
    /// An event without payload.
    /// </summary>
    public class PubSubEvent : EventBase
    {
        public SubscriptionToken Subscribe(Action action) => InternalSubscribe(action);

        public void Unsubscribe(Action action) => InternalUnsubscribe(action);

        public void Publish()
        {
            foreach (var action in Subscribers<Action>())
                action();
        }
    }
}
