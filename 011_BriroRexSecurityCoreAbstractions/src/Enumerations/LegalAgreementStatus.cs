/*
 * Byte-backed legal agreement status; all three members carry a SelectOrder attribute with the
 * same value, 0.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Security.Core.Abstractions.Enumerations
{
    public enum LegalAgreementStatus : byte
    {
        [SelectOrder(0)]
        Draft = 0,    
        
        [SelectOrder(0)]
        Active = 1,
        
        [SelectOrder(0)]
        Inactive = 2,
    }
}
