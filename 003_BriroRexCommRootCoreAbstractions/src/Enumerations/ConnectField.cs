/*
 * Numbers the Connect profile fields in groups with gaps between them; values are stored as byte,
 * so any new member must stay within 0 to 255.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Connect のフィールドの種類を表す列挙型を定義する。
    /// </summary>
    public enum ConnectField : byte
    {
        /// <summary>
        /// Personal details take 0 to 9.
        /// </summary>
        MiddleName = 0,
        FatherName = 1,
        Religions = 2,
        Gender = 3,
        DateOfBirth = 4,
        AgeOfBirth = 5,
        CityOfBirth = 6,
        CountryOfBirth = 7,
        NationalIdentityCardNumber = 8,
        UniqueMasterCitizenNumber = 9,

        /// <summary>
        /// Address and place fields start at 20, work and hobby fields at 30.
        /// </summary>
        Address = 20,
        ZipCode = 21,
        City = 22,
        Country = 23,
        AddressDetail = 24,
        Place = 25,
        WorkingAt = 30,
        Occupation = 31,
        Hobby = 32,

        /// <summary>
        /// Phone numbers sit at 40, profile text and photo at 50.
        /// </summary>
        PhoneNumber = 40,
        MobilePhoneNumber = 41,

        Biography = 50,
        Photo = 51,

        /// <summary>
        /// Personal and social site links run from 60 to 68.
        /// </summary>
        PersonalWebsiteUrl = 60,
        TwitterUrl = 61,
        FacebookUrl = 62,
        LinkedInUrl = 63,
        StackOverflowUrl = 64,
        MsdnUrl = 65,
        SlideShareUrl = 66,
        GitHubUrl = 67,
        InstagramUrl = 68,
    }
}
