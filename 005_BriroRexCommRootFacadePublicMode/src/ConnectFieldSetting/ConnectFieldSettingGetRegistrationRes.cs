/*
 * Registration field settings. Each connect field comes with its localized label and requirement
 * level.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Enumerations;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectFieldSetting
{
    public class ConnectFieldSettingGetRegistrationRes
    {
        public IEnumerable<ConnectFieldSettingDto> Settings { get; set; }

        public class ConnectFieldSettingDto
        {
            public ConnectField Field { get; set; }

            public string FieldLocalized { get; set; }

            /// <summary>
            /// Requrement is the property name as written. Renaming it changes the key
            /// Newtonsoft.Json writes.
            /// </summary>
            public FieldRequirement Requrement { get; set; }
        }
    }
}
