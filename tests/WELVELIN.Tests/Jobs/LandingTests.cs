using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Start-up and landing gate: the update page when the store has a newer version, a signed-in user
    /// straight to the offers, the device registered with the server once signed in.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class LandingTests
    {
        [Fact]
        public async Task NewerStoreVersion_OpensUpdatePage()
        {
            await using var phone = await Phone.StartAsync(arrange: s => s.MobileApps.ForEach(a => a.Version = "1.10"));

            Assert.StartsWith("== UpdateAppPage", phone.Text);
        }

        [Fact]
        public async Task SignedIn_StartedAgain_GoesStraightToTheOffers()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.RestartAsync();

            Assert.StartsWith("== ProductPage", phone.Text);
        }

        [Fact]
        public async Task SignedIn_RegistersDeviceWithServer()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            var usage = Assert.Single(phone.Store.MobileAppUsages);
            Assert.Equal(phone.Store.Users.Single(u => u.Email == Phone.Ana).Id, usage.UserId);
            Assert.True(usage.Active);
        }
    }
}
