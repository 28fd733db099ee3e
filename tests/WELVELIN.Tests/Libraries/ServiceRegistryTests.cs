/*
 * Exercises the Autofac-backed service registry loaded with CoreServices, and the Json.NET
 * defaults. CreateRegistry adds the collection to a registry over a ContainerBuilder. Replace must
 * come before Load, and Load must come before the builder is built. The JSON test changes
 * JsonConvert.DefaultSettings, a static shared by the whole process, so the class sits in a
 * collection with parallel runs disabled.
 */
using Autofac;
using BriroRex.Core.Abstractions.Formatters;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.IoC;
using BriroRex.Core.Cryptography.Cipher;
using BriroRex.Core.Cryptography.Hashing;
using BriroRex.Core.Cryptography.Random;
using BriroRex.Core.Helpers;
using BriroRex.Core.Helpers.MobilePhoneNumberSpecifications;
using BriroRex.Core.IoC;
using BriroRex.Core.Validation;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// Tests that change process-wide settings run alone.
    /// </summary>
    [CollectionDefinition(nameof(ProcessWideSettings), DisableParallelization = true)]
    public class ProcessWideSettings
    {
    }

    /// <summary>
    /// The Autofac service registry and the Json.NET defaults.
    /// </summary>
    [Collection(nameof(ProcessWideSettings))]
    public class ServiceRegistryTests
    {
        private static AutofacServiceRegistry CreateRegistry(ContainerBuilder builder)
        {
            var registry = new AutofacServiceRegistry(builder);
            registry.AddCollection(new CoreServices());
            return registry;
        }

        /// <summary>
        /// Has one Required property, so validating an empty instance yields exactly one error,
        /// naming Name.
        /// </summary>
        private class Named
        {
            [Required]
            public string Name { get; set; }
        }

        [Fact]
        public async Task CoreServices_ResolveWithTheirLifetimes()
        {
            var builder = new ContainerBuilder();
            CreateRegistry(builder).Load();
            using var container = builder.Build();
            using var scope = container.BeginLifetimeScope();

            Assert.IsType<Sha256HashGenerator>(scope.Resolve<IHashGenerator>());
            Assert.IsType<AesCipher>(scope.Resolve<ICipher>());
            // Root container and child scope return the same instance, so these are
            // single-instance registrations.
            Assert.Same(container.Resolve<IRandomGenerator>(), scope.Resolve<IRandomGenerator>());
            Assert.Same(container.Resolve<UrlFormatter>(), scope.Resolve<UrlFormatter>());
            Assert.True(scope.Resolve<MobilePhoneNumberFormatter>().TryFormat("061 123 456", "387", out var phone, new[] { new BosniaAndHerzegovinaMobilePhoneNumberSpecification() }));
            Assert.Equal("38761123456", phone);
            Assert.Equal("Name", Assert.Single(scope.Resolve<IRequestModelValidator>().Validate(new Named())).Name);
            // One day, 2 hours, 3 minutes and 10 seconds prints as 4 minutes, so a partial minute
            // counts as a whole one.
            Assert.Equal("1d 2h 4m", scope.Resolve<ITimeSpanFormatter>().ToMinutesDuration(new TimeSpan(1, 2, 3, 10)));
            Assert.Null(await scope.Resolve<IDateTimeFormatter>().ShortDateAsync(null));
            // Each scope gets its own instance, so this provider is not registered as a single
            // instance.
            Assert.NotSame(container.Resolve<INameIndexValuesProvider>(), scope.Resolve<INameIndexValuesProvider>());
        }

        [Fact]
        public void Replace_SwapsTheConcreteType_AndLoadRejectsDuplicates()
        {
            var builder = new ContainerBuilder();
            var registry = CreateRegistry(builder);

            // Replace returns the changed entry, which keeps the original SingleInstance lifetime.
            var entry = registry.Replace(typeof(UrlFormatter), typeof(ContentTypeResolver));
            Assert.Equal(ServiceLifetimeScope.SingleInstance, entry.LifetimeScope);
            Assert.Throws<Exception>(() => registry.Replace(typeof(GeoHelper), typeof(UrlFormatter)));

            registry.Replace(typeof(AesCipher), typeof(Sha256HashGenerator));
            // Sha256HashGenerator is already registered for IHashGenerator. Substituting it for
            // AesCipher makes it appear twice, so Load throws with its name in the message.
            Assert.Contains("Sha256HashGenerator", Assert.Throws<Exception>(() => registry.Load()).Message);
        }

        [Fact]
        public void JsonDefaults_WriteIndentedStringEnumsWithoutNulls()
        {
            var builder = new ContainerBuilder();
            using var container = builder.Build();
            try
            {
                container.SetJsonDefaultSettings();

                var json = JsonConvert.SerializeObject(new { Scope = ServiceLifetimeScope.SingleInstance, Name = (string)null });

                // The line endings of indented output depend on the platform, so CRLF is
                // normalized before comparing.
                Assert.Equal("{\n  \"Scope\": \"SingleInstance\"\n}", json.Replace("\r\n", "\n"));
            }
            finally
            {
                // Resetting the static in finally keeps the changed defaults out of later tests,
                // even when the assertion fails.
                JsonConvert.DefaultSettings = null;
            }
        }
    }
}
