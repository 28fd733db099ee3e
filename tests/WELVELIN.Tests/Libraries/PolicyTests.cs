using BriroRex.Comm.Root.Core.Abstractions.Security.Policies;
using BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public;
using BriroRex.Core;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Extensions;
using System.Linq;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// L11: policies of a module batch and the values of a name index.
    /// </summary>
    public class PolicyTests
    {
        [Fact]
        public void PolicyBatch_ListsEveryGroupsPolicies_WithTheNonAssignableFlag()
        {
            var batch = new CommRootPublicModulePolicies();
            var policies = batch.GetPolicies().ToList();

            Assert.Equal(batch.Groups.Sum(g => g.GetType().GetFields().Length), policies.Count);
            Assert.True(policies.Single(p => p.Name == SurveyPolicies.PREVIEW).NonAssignable);
            Assert.False(policies.Single(p => p.Name == SurveyPolicies.COMPLETE).NonAssignable);
        }

        [Fact]
        public void NameIndex_GivesNamesValuesAndSelectItems()
        {
            Assert.Equal(new[] { "App", "Security", "Comm" }, INameIndexExtensions.GetValues<DefaultEmailTemplateGroup, string>());
            Assert.Equal(new[] { "App", "Security", "Comm" }, INameIndexExtensions.GetNames<DefaultEmailTemplateGroup>());
            var item = INameIndexExtensions.GetNameIndex<DefaultEmailTemplateGroup, string>().First();
            Assert.Equal(("App", "App"), (item.Name, item.Value));
        }
    }
}
