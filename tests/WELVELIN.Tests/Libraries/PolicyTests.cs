/*
 * Pins the exact contents and order of the public module's policy batch, and of the name index
 * built from DefaultEmailTemplateGroup, so any added, removed or reordered entry breaks these
 * tests.
 */
using BriroRex.Comm.Root.Core.Abstractions.Security.Policies;
using BriroRex.Core;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Extensions;
using System.Linq;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// Policies of a module batch and the values of a name index.
    /// </summary>
    public class PolicyTests
    {
        [Fact]
        public void PolicyBatch_ListsEveryGroupsPolicies_WithTheNonAssignableFlag()
        {
            var policies = new CommRootPublicModulePolicies().GetPolicies().ToList();

            // The groups' policies are flattened in sequence, chat channel ones first and connect
            // member registration last. Adding or moving a policy shifts these counts and
            // positions.
            Assert.Equal(31, policies.Count);
            Assert.Equal(new[] { "PublicReadChatChannelParticipants", "PublicUpdateChatChannelParticipants", "PublicReadChatChannels" }, policies.Take(3).Select(p => p.Name));
            Assert.Equal(new[] { "PublicCompleteSurveys", "PublicAnalyzeSurveys", "PublicPreviewSurveys" }, policies.Skip(18).Take(3).Select(p => p.Name));
            Assert.Equal("PublicRegisterConnectMembers", policies.Last().Name);
            // Only the two preview policies carry NonAssignable, and they appear in batch order.
            Assert.Equal(new[] { "PublicPreviewSurveys", "PublicPreviewMeetups" }, policies.Where(p => p.NonAssignable).Select(p => p.Name));
        }

        [Fact]
        public void NameIndex_GivesNamesValuesAndSelectItems()
        {
            // For this type names and values coincide, and both lists follow declaration order.
            Assert.Equal(new[] { "App", "Security", "Comm" }, INameIndexExtensions.GetValues<DefaultEmailTemplateGroup, string>());
            Assert.Equal(new[] { "App", "Security", "Comm" }, INameIndexExtensions.GetNames<DefaultEmailTemplateGroup>());
            var item = INameIndexExtensions.GetNameIndex<DefaultEmailTemplateGroup, string>().First();
            Assert.Equal(("App", "App"), (item.Name, item.Value));
        }
    }
}
