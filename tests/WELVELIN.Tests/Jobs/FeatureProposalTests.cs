/*
 * These tests drive the feature-proposal pages on a freshly started phone signed in as Ana and
 * check both what the screen shows and what the backend's in-memory store holds afterwards. Each
 * test starts its own phone and disposes it at the end, so store changes made by one test never
 * reach another. Pages are reached through DoAsync commands that find lines by their text. Lists
 * are measured by counting item lines. Votes and new proposals are checked directly in
 * phone.Store.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Xamarin.Comm.ViewModels;
using Server;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Feature proposals intro, all proposals, my proposals, proposal details and voting,
    /// propose a feature.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class FeatureProposalTests
    {
        /// <summary>
        /// Counts the screen lines that contain " item ", which is how the host prints list
        /// entries; the header line holds no such text, so an empty list gives 0.
        /// </summary>
        private static int Items(Phone phone) => phone.Text.Split('\n').Count(l => l.Contains(" item "));

        [Fact]
        public async Task Intro_ShowsTheLatestAndTheMostPopularProposals()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Feature proposals");

            // The intro text is cut at "Most popular": everything before it is the latest section
            // and the rest is the popular one, so each ordering check stays within its own
            // section.
            var latest = phone.Text.Substring(0, phone.Text.IndexOf("Most popular", StringComparison.Ordinal));
            var popular = phone.Text.Substring(latest.Length);
            // In the latest section Tamni način rada must come before Lista za kupovinu, which is
            // newest first.
            Assert.True(latest.IndexOf("Tamni način rada", StringComparison.Ordinal) < latest.IndexOf("Lista za kupovinu", StringComparison.Ordinal), phone.Text);
            // In the popular section the order is reversed. The trailing 2 is the count that the
            // details test later sees drop to 1 when Ana removes her vote.
            Assert.True(popular.IndexOf("Lista za kupovinu | In consideration | 2", StringComparison.Ordinal) < popular.IndexOf("Tamni način rada", StringComparison.Ordinal), phone.Text);
        }

        [Fact]
        public async Task AllProposals_LoadPageAfterPage()
        {
            // Adds 21 proposals with ids 10 to 30 by user 3, each created i days ago, so Prijedlog
            // 10 is the newest of them. With the 4 seeded proposals the store holds 25.
            await using var phone = await Phone.StartAsync(Phone.Ana, s => s.FeatureProposals.AddRange(Enumerable.Range(10, 21).Select(i => new Store.Proposal
            { Id = i, UserId = 3, ClientAppIdentifier = "Loyalty", Title = "Prijedlog " + i, Description = "Opis.", Created = DateTimeOffset.Now.AddDays(-i), Status = FeatureProposalStatus.PendingReview })));
            await phone.DoAsync("menu", "tap Feature proposals", "tap View all", "tap Load More");
            // After the first Load More, 20 of the 25 are on screen.
            Assert.Equal(20, Items(phone));
            Assert.Contains("Prijedlog 10 |", phone.Text);

            await phone.DoAsync("tap Load More");

            // A second Load More brings the remaining 5, 25 in all, including the older seeded
            // Igrice u aplikaciji.
            Assert.Equal(25, Items(phone));
            Assert.Contains("Igrice u aplikaciji", phone.Text);
        }

        [Fact]
        public async Task AllProposals_SearchByTerm_ShowsTheMatchingOnes()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // "tap 1" taps the first line containing "1", and the search field must then be on
            // screen. A type command splits at ": ", so the line is found by "Search by term:" and
            // "račun" is the typed value.
            await phone.DoAsync("menu", "tap Feature proposals", "tap View all", "tap 1", "type Search by term: račun", "enter Search by term:");

            // Only one proposal title contains "račun", so exactly one item line remains.
            Assert.Equal(1, Items(phone));
            Assert.Contains("Digitalni računi", phone.Text);
        }

        [Fact]
        public async Task AllProposals_StatusFilter_ShowsOnlyThoseStatuses()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // A pick command splits at the last space: the line is found by "Search by status" and
            // 1 is passed to the host as the picked entry.
            await phone.DoAsync("menu", "tap Feature proposals", "tap View all", "tap 1", "pick Search by status 1");

            // That status choice leaves only the declined proposal.
            Assert.Equal(1, Items(phone));
            Assert.Contains("Igrice u aplikaciji | Declined", phone.Text);
        }

        [Fact]
        public async Task AllProposals_FilterWithoutMatch_ShowsTheNoSearchResultsMessage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Picker entry 0 matches no proposal, so the list is empty and shows its message
            // instead.
            await phone.DoAsync("menu", "tap Feature proposals", "tap View all", "tap 1", "pick Search by status 0");

            Assert.Equal(0, Items(phone));
            Assert.Contains("No search results", phone.Text);
        }

        [Fact]
        public async Task MyProposals_ShowsOnlyAnasOwn()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Of the seeded proposals only Tamni način rada belongs to Ana.
            await phone.DoAsync("menu", "tap Feature proposals", "tap My proposals", "tap Load More");

            Assert.Equal(1, Items(phone));
            Assert.Contains("Tamni način rada", phone.Text);
        }

        [Fact]
        public async Task Details_RemoveTheVoteThenVoteAgain_TheServerHoldsEach()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Lista za kupovinu is proposal 1, and Ana (user id 1) has voted for it in the seed
            // data.
            await phone.DoAsync("menu", "tap Feature proposals", "tap Lista za kupovinu");
            Assert.StartsWith("== FeatureProposalDetailsPage", phone.Text);

            // The line containing "tap    2" is the vote control showing 2. Tapping it removes
            // Ana's vote, which the confirmation dialog and the store both reflect.
            await phone.DoAsync("tap tap    2");
            Assert.Contains("Your vote was removed.", await phone.AnswerAsync("OK"));
            Assert.DoesNotContain(phone.Store.FeatureVotes, v => v.ProposalId == 1 && v.UserId == 1);
            // The control now reads 1, and tapping that line again adds the vote back.
            Assert.Contains("tap    1", phone.Text);

            await phone.DoAsync("tap tap    1");
            Assert.Contains("Your vote was added.", await phone.AnswerAsync("OK"));
            Assert.Contains(phone.Store.FeatureVotes, v => v.ProposalId == 1 && v.UserId == 1);
        }

        [Fact]
        public async Task Details_OfADeclinedProposal_ShowsWhyAndTakesNoVote()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Igrice u aplikaciji is proposal 4, which is declined; its details page shows the
            // decline reason.
            await phone.DoAsync("menu", "tap Feature proposals", "tap Igrice u aplikaciji");
            Assert.Contains("Ne uklapa se u program vjernosti.", phone.Text);

            // Tapping its vote control with count 0 must open no dialog and leave no vote for
            // proposal 4 in the store.
            await phone.DoAsync("tap tap    0");

            Assert.Null(await phone.AnswerAsync("OK"));
            Assert.DoesNotContain(phone.Store.FeatureVotes, v => v.ProposalId == 4);
        }

        [Fact]
        public async Task Propose_TheServerHoldsTheProposal_AndTheIntroShowsIt()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Fills both fields before Send; the type commands find each field by the label before
            // ": ".
            await phone.DoAsync("menu", "tap Feature proposals", "tap Propose a new feature",
                "type Enter a title: Plaćanje karticom", "type Describe the feature: Plaćanje premium karticom na blagajni.", "tap Send");

            Assert.Contains("Thank you, your proposal was sent.", await phone.AnswerAsync("OK"));

            var proposal = phone.Store.FeatureProposals.Single(p => p.Title == "Plaćanje karticom");
            // The stored proposal belongs to Ana (user 1) and starts as pending review.
            Assert.Equal((1, FeatureProposalStatus.PendingReview), (proposal.UserId, proposal.Status));
            Assert.StartsWith("== FeatureProposalIntroPage", phone.Text);
            // After sending, the app is back on the intro, and the new proposal, being the latest,
            // is listed above Tamni način rada.
            Assert.True(phone.Find("Plaćanje karticom") < phone.Find("Tamni način rada"), phone.Text);
        }

        [Fact]
        public async Task Propose_WithoutTitleAndDescription_ShowsTheServersMessagesOnTheFields()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Sends with both fields empty, so the server's validation messages appear beside the
            // fields.
            await phone.DoAsync("menu", "tap Feature proposals", "tap Propose a new feature", "tap Send");

            Assert.Contains("Naslov je obavezan", phone.Text);
            Assert.Contains("Opis je obavezan", phone.Text);
            // The store still holds only its 4 seeded proposals, so nothing was saved.
            Assert.Equal(4, phone.Store.FeatureProposals.Count);
        }
    }
}
