/*
 * Synchronizer job payload carrying the id of an updated profile.
 */
namespace WELVELIN.Common.Core.Abstractions.Synchronizer.Dto
{
    public class ProfileUpdateSynchronizerJobDto
    {
        public int ProfileId { get; set; }
    }
}
