/*
 * Carries the Hash identifying the tracked click to log.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.TrackedClick
{
    public class TrackedClickLogReq
    {
        public string Hash { get; set; }
    }
}
