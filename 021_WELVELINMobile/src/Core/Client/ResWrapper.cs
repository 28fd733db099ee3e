/*
 * Pairs a response payload with a flag telling whether the call succeeded.
 */
namespace WELVELIN.Mobile.Core.Client
{
    public class ResWrapper<TRes> where TRes : class
    {
        public TRes Data { get; set; }
        public bool Successful { get; set; }
    }
}
