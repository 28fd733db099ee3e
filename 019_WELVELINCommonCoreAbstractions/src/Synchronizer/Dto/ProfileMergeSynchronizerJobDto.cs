/*
 * Synchronizer job payload carrying the id of the profile to merge.
 */
namespace WELVELIN.Common.Core.Abstractions.Synchronizer.Dto
{
    public class ProfileMergeSynchronizerJobDto
    {
        public int ProfileId { get; set; }
    }
}
