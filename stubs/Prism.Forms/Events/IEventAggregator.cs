// Stand-in for Prism.Events.IEventAggregator (Prism.Core), written from the callers.
namespace Prism.Events
{
    /// <summary>
    /// Hands out the one instance of each event type.
    /// </summary>
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }
}
