/*
 * Byte-backed upload kind: Document is 0 and the default, and Image is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FormFileUploadType : byte
    {
        Document = 0,
        
        Image = 1
    }
}
