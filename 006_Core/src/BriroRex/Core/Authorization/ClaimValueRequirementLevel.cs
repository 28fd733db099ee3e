namespace BriroRex.Core.Authorization
{
    /// <summary>
    /// Backed by a byte. All is 0, so an unset value means every requirement must hold.
    /// </summary>
    public enum ClaimValueRequirementLevel : byte
    {
        /// <summary>
        /// All requirements must be fulfilled. 
        /// </summary>
        All = 0,
        /// <summary>
        /// Any of the requirements must be fulfilled
        /// </summary>
        Any = 1
    }
}
