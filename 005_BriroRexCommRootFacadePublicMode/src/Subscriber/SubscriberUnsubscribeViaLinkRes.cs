/*
 * Carries an ErrorMessage string for the unsubscribe-via-link result.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberUnsubscribeViaLinkRes
    {
        public string ErrorMessage { get; set; }
    }
}
