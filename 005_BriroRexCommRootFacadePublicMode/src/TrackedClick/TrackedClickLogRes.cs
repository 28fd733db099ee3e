/*
 * Returns the resolved Url and an InvalidHash flag.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.TrackedClick
{
    public class TrackedClickLogRes
    {
        public bool InvalidHash { get; set; }

        public string Url { get; set; }
    }
}
