/*
 * Holds the maximum length of a connect member complaint's content.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ConnectMemberComplaintConstraints
    {
        public const int MaxContentLength = 2000;
    }
}
