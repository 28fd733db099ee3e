/*
 * Declares the core library's default services as registry entries for AutofacServiceRegistry.
 * Each entry pairs a concrete class with a lifetime and, for most, the abstraction it is resolved
 * as. The cryptography, validation, helper and time-span entries are singletons. The Null search,
 * name-index and relation-migration defaults and the session-dependent date-time formatter live
 * per lifetime scope. An application can swap any of these through AutofacServiceRegistry.Replace,
 * which keeps the abstraction and scope.
 */
using BriroRex.Core.Abstractions.Formatters;
using BriroRex.Core.Abstractions.IoC;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Cryptography.Cipher;
using BriroRex.Core.Cryptography.Hashing;
using BriroRex.Core.Cryptography.Random;
using BriroRex.Core.GlobalSearch;
using BriroRex.Core.Providers;
using BriroRex.Core.Validation;
using BriroRex.Core.Helpers;
using BriroRex.Core.Data;
using BriroRex.Core.Formatters;

namespace BriroRex.Core.IoC
{
    public class CoreServices : ServiceRegistryEntryCollection
    {
        /// <summary>
        /// Each concrete type may appear only once here, because AutofacServiceRegistry.Load
        /// rejects duplicate concrete types and a second entry for any class makes Load throw.
        /// </summary>
        public CoreServices()
        {
            //Cryptography
            this.AddEntry(
                concreteType: typeof(AlphaNumericRandomGenerator)
                , scope: ServiceLifetimeScope.SingleInstance
                , abstractTypes: typeof(IRandomGenerator)
                );

            this.AddEntry(
                concreteType: typeof(Sha256HashGenerator)
                , scope: ServiceLifetimeScope.SingleInstance
                , abstractTypes: typeof(IHashGenerator)
                );

            this.AddEntry(
                concreteType: typeof(AesCipher)
                , scope: ServiceLifetimeScope.SingleInstance
                , abstractTypes: typeof(ICipher)
                );

            //Data
            this.AddEntry(
                concreteType: typeof(DefaultDbAuditorConfiguration)
                , scope: ServiceLifetimeScope.SingleInstance
                , abstractTypes: typeof(IDbAuditorConfiguration)
                );

            //Validation
            this.AddEntry(
                 concreteType: typeof(DefaultRequestModelValidator)
                 , scope: ServiceLifetimeScope.SingleInstance
                 , abstractTypes: typeof(IRequestModelValidator)
                 );

            //Helpers
            this.AddEntry(
                 concreteType: typeof(UrlFormatter)
                 , scope: ServiceLifetimeScope.SingleInstance
                 );

            // UrlFormatter and MobilePhoneNumberFormatter list no abstract type, so
            // AutofacServiceRegistry registers each as its own class and consumers depend on that
            // class directly.
            this.AddEntry(
                 concreteType: typeof(MobilePhoneNumberFormatter)
                 , scope: ServiceLifetimeScope.SingleInstance
                 );

            //Formatters
            this.AddEntry(
                    concreteType: typeof(DefaultTimeSpanFormatter)
                    , scope: ServiceLifetimeScope.SingleInstance
                    , abstractTypes: typeof(ITimeSpanFormatter)
                    );

            //GlobalSearch
            this.AddEntry(
                 concreteType: typeof(NullGlobalSearchResultsProvider)
                 , scope: ServiceLifetimeScope.InstancePerLifetimeScope
                 , abstractTypes: typeof(IGlobalSearchResultsProvider)
                 );

            //Providers
            this.AddEntry(
                 concreteType: typeof(NullNameIndexValuesProvider)
                 , scope: ServiceLifetimeScope.InstancePerLifetimeScope
                 , abstractTypes: typeof(INameIndexValuesProvider)
                 );

            //Data
            this.AddEntry(
                 concreteType: typeof(NullEntityRelationMigrator)
                 , scope: ServiceLifetimeScope.InstancePerLifetimeScope
                 , abstractTypes: typeof(IEntityRelationMigrator)
                 );

            //Formatters
            this.AddEntry(
                    concreteType: typeof(DefaultDateTimeFormatter)
                    , scope: ServiceLifetimeScope.InstancePerLifetimeScope
                    , abstractTypes: typeof(IDateTimeFormatter)
                    );
        }
    }
}
