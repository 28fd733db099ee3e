/*
 * Defines the admin policy group for choices, which exposes only a select policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ChoicePolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageChoices";

        public const string SELECT = "SelectChoices";
    }
}
