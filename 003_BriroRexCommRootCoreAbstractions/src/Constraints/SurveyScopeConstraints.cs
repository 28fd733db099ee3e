namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    /// <summary>
    /// Bounds on the length of a survey scope identifier; both limits are inclusive counts of
    /// characters.
    /// </summary>
    public class SurveyScopeConstraints
    {
        /// <summary>
        /// Identifier 文字列の最小長。
        /// </summary>
        public const int MinIdentifierLength = 3;

        /// <summary>
        /// Identifier 文字列の最大長。
        /// </summary>
        public const int MaxIdentifierLength = 200;
    }
}
