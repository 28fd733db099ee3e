// Stand-in for the app's backend: the CMS (news, FAQ, documents) and surveys.
using BriroRex.Cms.Core.Abstractions.Enumerations;
using BriroRex.Cms.Facade.Public.Models.Document;
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.Survey;
using Newtonsoft.Json;

namespace Server;

/// <summary>
/// News and Faqs (304 to an If-Modified-Since not older than their last change, Last-Modified on
/// every answer), Documents, and Surveys with their answers checked and kept per user.
/// </summary>
public static class CmsEndpoints
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/Api/News/GetList", (HttpContext c, Store s) => Since(c, s.NewsChanged, () =>
        {
            var req = Api.Query<NewsListReq>(c);
            var news = s.News.Where(n => n.Status == NewsStatus.Published && n.VisibleFrom <= DateTimeOffset.Now
                && (Api.Has(n.Name, req.SearchTerm) || Api.Has(n.ShortDescription, req.SearchTerm))).OrderByDescending(n => n.VisibleFrom);
            return Api.Grid(news, req, n => n);
        }));

        app.MapGet("/Api/Faqs/GetList", (HttpContext c, Store s) => Since(c, s.FaqsChanged, () =>
            s.Faqs.OrderBy(f => f.GroupIdentifier).ThenBy(f => f.Order)));

        app.MapPost("/Api/Documents/GetList", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<DocumentListReq>(c);
            var docs = s.Documents.Where(d => d.VisibleFrom <= DateTimeOffset.Now && (Api.Has(d.Name, req.SearchTerm) || Api.Has(d.ShortDescription, req.SearchTerm)))
                .OrderByDescending(d => d.VisibleFrom);
            return Api.Json(Api.Grid(docs, req, d => d));
        });

        app.MapGet("/Api/Surveys/GetList", (HttpContext c, Store s) => Api.Json(s.Surveys.Where(Open).Select(v =>
        {
            var done = v.Completions.FirstOrDefault(x => x.UserId == Api.Me(c).Id);
            return new SurveyListResItem
            {
                Id = v.Id, Name = v.Name, IsCompleted = done != null, CompletedFormatted = Api.Date(done?.Completed),
                ValidFromFormatted = Api.Date(v.ValidFrom), ValidUntilFormatted = Api.Date(v.ValidUntil), IsEligible = Api.Me(c).Registered
            };
        })));

        app.MapGet("/Api/Surveys/GetComplete", (HttpContext c, Store s) =>
        {
            var v = s.Surveys.FirstOrDefault(x => x.Id == Api.Query<SurveyGetCompleteReq>(c).Id);
            if (v == null) return Results.NotFound();
            var done = v.Completions.FirstOrDefault(x => x.UserId == Api.Me(c).Id);
            return Api.Json(new SurveyGetCompleteRes
            {
                Id = v.Id, IntroductoryText = v.IntroductoryText, AppreciationText = v.AppreciationText, IsCompleted = done != null,
                CompletionDateFormatted = Api.Date(done?.Completed),
                QuestionGroups = done != null ? null : v.QuestionGroups
            });
        });

        app.MapPost("/Api/Surveys/Complete", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<SurveyCompleteReq>(c);
            var v = s.Surveys.FirstOrDefault(x => x.Id == req.Id);
            if (v == null) return Results.NotFound();
            if (v.Completions.Any(x => x.UserId == Api.Me(c).Id)) return Api.Bad("Anketa je već popunjena.");
            if (!Open(v)) return Api.Bad("Anketa nije aktivna.");
            var answers = (req.QuestionGroups ?? Enumerable.Empty<SurveyCompleteReq.QuestionGroup>())
                .SelectMany(g => g.Questions ?? Enumerable.Empty<SurveyCompleteReq.Question>()).GroupBy(a => a.Id).ToDictionary(a => a.Key, a => a.First());
            var questions = v.QuestionGroups.SelectMany(g => g.Questions).ToList();
            var errors = answers.Keys.Where(id => questions.All(q => q.Id != id)).Select(id => ($"question{id}", "Nepoznato pitanje.")).ToList();
            foreach (var q in questions)
            {
                var error = Check(q, answers.GetValueOrDefault(q.Id));
                if (error != null) errors.Add(($"question{q.Id}", error));
            }
            if (errors.Count > 0) return Api.Bad(errors);
            v.Completions.Add(new Store.Completion { UserId = Api.Me(c).Id, Completed = DateTimeOffset.Now, Answers = JsonConvert.SerializeObject(req) });
            return Api.Json(new { });
        });
    }

    /// <summary>Answers 304 when the client's copy is not older than the last change, else the body with Last-Modified.</summary>
    private static IResult Since(HttpContext c, DateTimeOffset changed, Func<object> body)
    {
        var since = c.Request.GetTypedHeaders().IfModifiedSince;
        c.Response.GetTypedHeaders().LastModified = changed;
        return since != null && changed.ToUnixTimeSeconds() <= since.Value.ToUnixTimeSeconds() ? Results.StatusCode(304) : Api.Json(body());
    }

    private static bool Open(Store.Survey v) => v.ValidFrom <= DateTimeOffset.Now && !(v.ValidUntil < DateTimeOffset.Now);

    /// <summary>The error of one answer: a missing required answer, or a value the question does not allow.</summary>
    private static string Check(SurveyGetCompleteRes.Question q, SurveyCompleteReq.Question a)
    {
        var answered = q.Type switch
        {
            QuestionType.SingleChoice => a?.ChoiceId != null,
            QuestionType.MultipleChoices => a?.ChoiceIds?.Any() == true,
            QuestionType.FreeInput => !string.IsNullOrWhiteSpace(a?.FreeInput),
            QuestionType.Rating => a?.Rating > 0,
            _ => a?.Quantity != null
        };
        if (!answered) return q.IsMandatory ? "Odgovor na ovo pitanje je obavezan." : null;
        var chosen = q.Type == QuestionType.SingleChoice ? new[] { a.ChoiceId.Value } : q.Type == QuestionType.MultipleChoices ? a.ChoiceIds : Enumerable.Empty<int>();
        if (chosen.Any(id => q.Choices.All(x => x.Id != id)))
            return "Odabrani odgovor ne postoji.";
        if (q.Type == QuestionType.Rating && a.Rating > (q.MaxRatingValue ?? 5)) return $"Ocjena je od 1 do {q.MaxRatingValue ?? 5}.";
        if (q.Type == QuestionType.FreeInput && a.FreeInput.Length > 2000) return "Najviše 2000 znakova.";
        return null;
    }
}
