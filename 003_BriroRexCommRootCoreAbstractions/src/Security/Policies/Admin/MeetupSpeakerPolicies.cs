/*
 * Defines six permission names for meetup speakers as string constants and the group name through
 * Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class MeetupSpeakerPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadMeetupSpeakers";

    public const string CREATE = "CreateMeetupSpeakers";

    public const string UPDATE = "UpdateMeetupSpeakers";

    public const string DELETE = "DeleteMeetupSpeakers";

    public const string EXPORT = "ExportMeetupSpeakers";

    /// <summary>
    /// SELECT ends the list, matching the read, create, update, delete, export and select set used
    /// for meetups.
    /// </summary>
    public const string SELECT = "SelectMeetupSpeakers";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageMeetupSpeakers";
    #endregion
}
