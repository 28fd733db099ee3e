namespace BriroRex.Core.Abstractions.Identity;

/// <summary>
/// Names and e-mail address of an identity, shared by recipients and participants.
/// </summary>
public interface IIdentityNames
{
    string FirstName { get; set; }
    string LastName { get; set; }
    string EmailAddress { get; set; }
    string UserName { get; set; }
}
