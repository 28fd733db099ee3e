/*
 * Relative server paths, each starting with a slash, for the news, FAQ and document list calls and
 * for the survey list, fetch and completion calls.
 */
namespace BriroRex.Xamarin.Cms.Helpers
{
    public static class ApiURLs
    {
        public static string NewsSync = @"/Api/News/GetList";

        public static string FaqsSync = @"/Api/Faqs/GetList";

        public static string GetAllDocuments = @"/Api/Documents/GetList";

        public static string SurveysGetList = @"/Api/Surveys/GetList";

        public static string SurveysCollect = @"/Api/Surveys/Complete";

        public static string SurveysGet = @"/Api/Surveys/GetComplete";
    }
}
