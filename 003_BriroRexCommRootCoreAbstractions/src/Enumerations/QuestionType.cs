/*
 * Survey question kinds numbered from 1, so a zero value matches no member.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum QuestionType : byte
    {
        SingleChoice = 1,
        MultipleChoices = 2,
        FreeInput = 3,
        Rating = 4,
        Quantity = 5
    }
}
