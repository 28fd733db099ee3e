/*
 * Audit log policy group: READ and PURGE are policy name strings, and Identifier returns the group
 * name ManageAuditLogs on every get.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class AuditLogPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadAuditLogs";
        public const string PURGE = "PurgeAuditLogs";
        
        public string Identifier => "ManageAuditLogs";
    }
}
