using System;
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.BranchOffice
{
    /// <summary>
    /// Get select response item.
    /// </summary>
    public class BranchOfficeGetSelectResItem
    {
        /// <summary>
        /// Id and Name pair for drop-down options.
        /// </summary>
        public int Id { get; set; }

        public String Name { get; set; }
    }
}
