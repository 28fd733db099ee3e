namespace BriroRex.Sys.Core.Abstractions.Multitenancy
{
    /// <summary>
    /// Represents subtenant data transfer object.
    /// </summary>
    public class SubtenantDto
    {
        /// <summary>
        /// Entity identifier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets value indicating whether a current tenant is a default one.
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
