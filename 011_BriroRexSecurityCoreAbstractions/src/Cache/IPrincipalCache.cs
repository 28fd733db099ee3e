/*
 * Principal claims cache contract: claims are set, read and removed under the key made of id,
 * hostId and the nullable referenceId, while RemoveFromAllAsync takes only id. GetEntriesAsync and
 * Load both work on PrincipalCacheEntry, the same type that IPrincipalCacheEntryProvider.GetAll
 * yields.
 */
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace BriroRex.Security.Core.Abstractions.Cache
{
    public interface IPrincipalCache
    {
        Task SetAsync( int id, int hostId, int? referenceId, IEnumerable<Claim> claims );

        Task RemoveAsync( int id, int hostId, int? referenceId );

        Task RemoveFromAllAsync( int id );

        Task<IEnumerable<Claim>> GetClaimsAsync( int id, int hostId, int? referenceId ); 
        
        Task<IEnumerable<PrincipalCacheEntry>> GetEntriesAsync();
        
        Task RemoveEntriesAsync();
        
        void Load( IEnumerable<PrincipalCacheEntry> entries );
    }
}
