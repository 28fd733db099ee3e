/*
 * Byte-backed success response kind: Redirect is 0 and the default, and Message is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FormSuccessResponseType : byte
    {
        Redirect = 0,

        Message = 1
    }
}
