/*
 * Checks the claim helpers. Values added to a claim list as objects come back typed, and the
 * principal helpers read identity values from the ai: claim types.
 */
using BriroRex.Core.Abstractions.IoC;
using System;
using System.Collections.Generic;
using System.Security.Claims;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// Reading typed values from claims and principals.
    /// </summary>
    public class ClaimsTests
    {
        [Fact]
        public void ClaimList_StoresValuesAsText_AndReadsThemTyped()
        {
            var claims = new List<Claim>();
            // The object overloads store each value as claim text, and the typed getters parse it
            // back.
            claims.Add("count", (object)5);
            claims.Add("flag", (object)true);
            claims.Add("scope", (object)ServiceLifetimeScope.SingleInstance);
            claims.Add("empty", (string)null);

            Assert.Equal(5, claims.GetIntValue("count"));
            Assert.True(claims.GetBoolValue("flag"));
            Assert.Equal(ServiceLifetimeScope.SingleInstance, claims.GetEnumValue<ServiceLifetimeScope>("scope"));
            // A null value is read back as the empty string.
            Assert.Equal("", claims.GetStringValue("empty"));
            Assert.Equal(0, claims.GetValueOrDefault<int>("missing"));
            // Assert.Throws needs exactly System.Exception here: the text "5" is not a bool, and
            // GetStringValue throws on a missing claim where GetValueOrDefault gives 0.
            Assert.Throws<Exception>(() => claims.GetBoolValue("count"));
            Assert.Throws<Exception>(() => claims.GetStringValue("missing"));
        }

        [Fact]
        public void Principal_GivesIdentityValuesAndDomains()
        {
            var principal = new ClaimsPrincipal(new ClaimsIdentity(new[]
            {
                new Claim("ai:id", "12"), new Claim("ai:email", "ana@example.org"), new Claim("ai:hid", "3"),
                new Claim("ai:sd", "Owner"), new Claim("ai:sg", "Admins"), new Claim("ai:sg", "Editors")
            }));

            Assert.Equal((12, 3), (principal.GetId(), principal.GetHostId()));
            Assert.Equal("ana@example.org", principal.GetEmail());
            // With no matching claim present, GetReferenceId gives null.
            Assert.Null(principal.GetReferenceId());
            // Repeated ai:sg claims come back as one list, in their order.
            Assert.Equal(new[] { "Admins", "Editors" }, principal.GetSecurityGroups());
            // IsOwner is true with Owner as the ai:sd value.
            Assert.True(principal.IsOwner());
            Assert.False(principal.IsBriroRex());
            // FindFirstSafe accepts a null principal and gives null.
            Assert.Null(((ClaimsPrincipal)null).FindFirstSafe("ai:id"));
        }
    }
}
