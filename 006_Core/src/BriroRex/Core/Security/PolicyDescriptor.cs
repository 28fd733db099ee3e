namespace BriroRex.Core.Security
{
    /// <summary>
    /// One policy of a policy group; NonAssignable policies cannot be given to a user.
    /// </summary>
    public class PolicyDescriptor
    {
        public string Name { get; set; }

        public bool NonAssignable { get; set; }
    }
}
