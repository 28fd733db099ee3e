/*
 * Three byte-backed form kinds, 0 to 2; a zeroed value reads as SingleSubmission.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FormType : byte
    {
        SingleSubmission = 0,

        MultipleSubmissions = 1,

        Editable = 2
    }
}
