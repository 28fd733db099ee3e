// Stand-in for Prism.Events.EventBase (Prism.Core), written from the callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prism.Events
{
    /// <summary>
    /// The subscribers of one event. They are held strongly (a subscriber stays alive while subscribed) and are
    /// called on the publishing thread, in the order they subscribed.
    /// </summary>
    public abstract class EventBase
    {
        private readonly List<KeyValuePair<SubscriptionToken, Delegate>> _subscriptions = new List<KeyValuePair<SubscriptionToken, Delegate>>();

        public void Unsubscribe(SubscriptionToken token)
        {
            lock (_subscriptions)
                _subscriptions.RemoveAll(s => s.Key == token);
        }

        protected SubscriptionToken InternalSubscribe(Delegate action)
        {
            var token = new SubscriptionToken();
            lock (_subscriptions)
                _subscriptions.Add(new KeyValuePair<SubscriptionToken, Delegate>(token, action ?? throw new ArgumentNullException(nameof(action))));
            return token;
        }

        /// <summary>Removes the first subscription of <paramref name="action"/>.</summary>
        protected void InternalUnsubscribe(Delegate action)
        {
            lock (_subscriptions)
            {
                var index = _subscriptions.FindIndex(s => Equals(s.Value, action));
                if (index >= 0)
                    _subscriptions.RemoveAt(index);
            }
        }

        /// <summary>The subscribed actions as they are now; a subscriber may unsubscribe while being called.</summary>
        protected IEnumerable<T> Subscribers<T>() where T : Delegate
        {
            lock (_subscriptions)
                return _subscriptions.Select(s => (T)s.Value).ToList();
        }
    }
}
