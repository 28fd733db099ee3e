/*
 * Holds the maximum length of a connect interest's name.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ConnectInterestConstraints
    {
        public const int MaxNameLength = 50;
    }
}
