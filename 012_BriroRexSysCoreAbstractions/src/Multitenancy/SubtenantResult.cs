namespace BriroRex.Sys.Core.Abstractions.Multitenancy
{
    /// <summary>
    /// Represents multitenancy resolver operation result: parameters of the resulting subtenant (id and identifier).
    /// </summary>
    public class SubtenantResult
    {
        /// <summary>
        /// Entity identifier.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public string Identifier { get; set; }
    }
}
