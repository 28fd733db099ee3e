/*
 * Carries the criteria that ResolveAsync receives. These are a notification id, a host id, an
 * optional reference id, and collections of scope identifiers, locales, countries, cities,
 * administrative units, meetups and genders. The collection properties have no initializer, so any
 * that are left unset are null.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Notifier
{
    public class RecipientFilters
    {
        public int NotificationId { get; set; }

        public int? ReferenceId { get; set; }

        public int HostId { get; set; }

        public IEnumerable<string> ScopeIdentifiers { get; set; }

        public IEnumerable<int> LocaleIds { get; set; }

        public IEnumerable<int> CountryIds { get; set; }

        public IEnumerable<int> CityIds { get; set; }

        public IEnumerable<int> AdministrativeUnitIds { get; set; }

        public IEnumerable<int> MeetupIds { get; set; }

        public IEnumerable<Gender> Genders { get; set; }
    }
}
