/*
 * Names six permissions for meetups plus two for meetup sessions, all grouped under the meetup
 * Identifier rather than a separate session group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class MeetupPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadMeetups";

    public const string CREATE = "CreateMeetups";

    public const string UPDATE = "UpdateMeetups";

    public const string DELETE = "DeleteMeetups";

    public const string EXPORT = "ExportMeetups";

    public const string SELECT = "SelectMeetups";

    /// <summary>
    /// Session permissions live in this class, and their strings name MeetupSessions instead of
    /// Meetups.
    /// </summary>
    public const string READ_SESSIONS = "ReadMeetupSessions";

    public const string UPDATE_SESSIONS = "UpdateMeetupSessions";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageMeetups";
    #endregion
}
