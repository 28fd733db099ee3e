/*
 * Names permissions for meetup registrations: read, create, export, approve, reject and delete,
 * grouped under the Identifier value.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class MeetupRegistrationPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadMeetupRegistrations";

    public const string CREATE = "CreateMeetupRegistrations";

    public const string EXPORT = "ExportMeetupRegistrations";

    /// <summary>
    /// APPROVE and REJECT are separate strings, so each decision can be permitted apart from the
    /// other.
    /// </summary>
    public const string APPROVE = "ApproveMeetupRegistrations";

    public const string REJECT = "RejectMeetupRegistrations";

    public const string DELETE = "DeleteMeetupRegistrations";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageMeetupRegistrations";
    #endregion
}
