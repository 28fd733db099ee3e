/*
 * Carries the Id of the survey to load for completion.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Survey
{
    public class SurveyGetCompleteReq
    {
        public int Id { get; set; }
    }
}
