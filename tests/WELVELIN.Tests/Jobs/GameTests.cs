/*
 * These tests open the prize-games list and one game's details for different users and check the
 * participation, rounds and rewards the server reports. The details test relies on Ana's seeded
 * purchases, and the empty-list test clears the store's games before the app starts.
 */
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Games list and game details with rounds and rewards.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class GameTests
    {
        [Fact]
        public async Task Game_OpensWithParticipationRoundsAndRewards()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Dupli povrat is found on the games list by its text and opened.
            await phone.DoAsync("menu", "tap Prize games", "tap Dupli povrat");

            Assert.StartsWith("== GameDetailsPage", phone.Text);
            // Ana's purchases in the game's period gained 58,30 KM for it; a multiplier step is 50 KM.
            Assert.Contains("Amount spent: 58,30 KM", phone.Text);
            Assert.Contains("Multiplier: 2", phone.Text);
            // The next multiplier is reached at 2 × 50 = 100 KM, and 100 − 58,30 = 41,70 KM.
            Assert.Contains("Amount needed for the next multiplier: 41,70 KM", phone.Text);
            Assert.Contains("Ciklus II", phone.Text);
            Assert.Contains("10 x Poklon bon 20 KM", phone.Text);
        }

        [Fact]
        public async Task Game_WithNothingSpent_ShowsNoParticipation()
        {
            // Marko has no purchases in the game's period.
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("menu", "tap Prize games", "tap Dupli povrat");

            Assert.Contains("You are not taking part in this game yet.", phone.Text);
            // Without participation, no multiplier line is shown at all.
            Assert.DoesNotContain("Multiplier", phone.Text);
        }

        [Fact]
        public async Task Games_WhenNone_ShowNoRecordsMessage()
        {
            // The arrange step runs after the server starts but before the app launches, so the
            // first games request already finds none.
            await using var phone = await Phone.StartAsync(Phone.Ana, s => s.Games.Clear());

            await phone.DoAsync("menu", "tap Prize games");

            Assert.Contains("There are no prize games.", phone.Text);
        }
    }
}
