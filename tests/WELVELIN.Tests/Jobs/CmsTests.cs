/*
 * Drives the Cms module through the phone session against the test server's store. News is listed
 * newest first, searched, paged ten at a time by infinite scroll and synced, both when the store
 * marks a change and when it answers not-modified. FAQ answers open on tap, and surveys either
 * open straight away when only one is open or are listed, then are taken to the end. Several tests
 * change the store after the app has loaded a page, then sync or read again to see what reaches
 * the screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Cms.Core.Abstractions.Enumerations;
using BriroRex.Cms.Facade.Public.Models.Faq;
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Comm.Root.Facade.Public.Models.Survey;
using BriroRex.Xamarin.Cms.Facade;
using BriroRex.Xamarin.Cms.ViewModels;
using Newtonsoft.Json;
using Prism;
using Prism.Ioc;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Cms module: news list (sync, search, infinite scroll, not-modified sync), news details and web,
    /// FAQ, surveys list, taking a survey, documents list (service).
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class CmsTests
    {
        /// <summary>
        /// Builds a published news item dated id days back, so a larger id is older: id 10 is ten
        /// days old and sorts after id 1 in a newest-first list.
        /// </summary>
        private static NewsListResItem News(int id, string name) => new NewsListResItem
        {
            Id = id, Name = name, ShortDescription = name, MobileContent = name, Status = NewsStatus.Published, VisibleFrom = DateTimeOffset.Now.AddDays(-id)
        };

        /// <summary>
        /// Counts screen lines that hold " item ", one per row the list shows.
        /// </summary>
        private static int Items(string screen) => screen.Split('\n').Count(l => l.Contains(" item "));

        [Fact]
        public async Task News_FromMenu_ListsPublishedNewsNewestFirst()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap News");

            Assert.StartsWith("== NewsPage", phone.Text);
            // Find gives positions in the screen text, so the smaller one is higher on the screen
            // and the Tuzla item must be the newer one.
            Assert.True(phone.Find("Nova poslovnica u Tuzli") < phone.Find("Dupli povrat novca"));
            Assert.DoesNotContain("Nacrt", phone.Text);
        }

        [Fact]
        public async Task News_Search_ShowsOnlyMatchingNews()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap News", "tap Search", "type Search: dupli", "enter Search:");

            Assert.Contains("Dupli povrat novca", phone.Text);
            Assert.DoesNotContain("Nova poslovnica", phone.Text);
        }

        [Fact]
        public async Task News_ScrollingToTheLastItem_LoadsTheNextTen()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Adds ids 10 to 19, each older than the seeded news, so the list has more than one
            // page.
            phone.Store.News.AddRange(Enumerable.Range(10, 10).Select(i => News(i, "Vijest " + i)));

            await phone.DoAsync("menu", "tap News");
            Assert.Equal(10, Items(phone.Text));

            // Two seeded published items plus the ten added make twelve: the first page shows ten,
            // and reaching the last item loads the remaining two.
            Assert.Equal(12, Items(await phone.ReadAsync()));
        }

        [Fact]
        public async Task News_Sync_BringsChangedNews()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap News");
            phone.Store.News.Add(News(10, "Nova akcija"));
            // Setting NewsChanged marks the store as changed since the app's last sync, so the
            // sync gets the new list rather than a not-modified answer.
            phone.Store.NewsChanged = DateTimeOffset.Now;

            await phone.DoAsync("tap Sync");

            Assert.Contains("Nova akcija", phone.Text);
        }

        [Fact]
        public async Task News_SyncWhenNotModified_KeepsTheListWithoutAnError()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap News");
            // Added without a change time: the server answers the If-Modified-Since with 304.
            phone.Store.News.Add(News(10, "Nova akcija"));

            await phone.DoAsync("tap Sync");

            // No alert and still two rows: the not-modified answer leaves the list as it was,
            // without the item added to the store.
            Assert.Null(await phone.AnswerAsync("OK"));
            Assert.Equal(2, Items(phone.Text));
        }

        [Fact]
        public async Task NewsDetails_ShowTheItem_AndViewOnWebOpensItsPage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap News", "tap Nova poslovnica u Tuzli");
            Assert.StartsWith("== NewsDetailsPage", phone.Text);
            Assert.Contains("Od danas nas možete posjetiti i u Tuzli.", phone.Text);

            // Here the old writer is kept in shown and the capturing one in browser; the finally
            // puts the old one back even if the tap throws.
            var shown = Console.Out;
            var browser = new StringWriter();
            Console.SetOut(browser);
            try
            {
                await phone.DoAsync("tap View on web");
            }
            finally
            {
                Console.SetOut(shown);
            }

            Assert.Contains("Opens https://welvelin.example/novosti/tuzla", browser.ToString());
        }

        [Fact]
        public async Task Faq_FromMenu_TapAQuestionShowsItsAnswer()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap FAQ");
            // Answers start hidden; the answer text appears only after its question is tapped.
            Assert.DoesNotContain("Pokažite karticu", phone.Text);

            await phone.DoAsync("tap Kako dobijam povrat novca?");

            Assert.Contains("Pokažite karticu na blagajni pri svakoj kupovini.", phone.Text);
        }

        [Fact]
        public async Task Faq_Sync_BringsChangedQuestions()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap FAQ");
            phone.Store.Faqs.Add(new FaqListResItem { Id = 4, Question = "Gdje su poslovnice?", Answer = "U meniju Poslovnice.", Order = 3 });
            // As with news, the change time is what makes the sync return the added question.
            phone.Store.FaqsChanged = DateTimeOffset.Now;

            await phone.DoAsync("tap Sync");

            Assert.Contains("Gdje su poslovnice?", phone.Text);
        }

        [Fact]
        public async Task Surveys_OnlyOneOpen_GoesStraightToIt()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Expiring survey 2 leaves one open survey, and with only one open the list is skipped
            // for its details page.
            phone.Store.Surveys.Single(s => s.Id == 2).ValidUntil = DateTimeOffset.Now.AddDays(-1);

            await phone.DoAsync("menu", "tap Surveys");

            Assert.StartsWith("== SurveyDetailsPage", phone.Text);
            Assert.Contains("Recite nam kako ste zadovoljni.", phone.Text);
        }

        [Fact]
        public async Task Surveys_SeveralListed_CompletedOneShowsItsDate_TapOpensOne()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap Surveys");
            // A completed survey shows its completion date beside its name in the list.
            Assert.Contains("Nova aplikacija | 05.03.2025.", phone.Text);

            await phone.DoAsync("tap Nova aplikacija");

            Assert.StartsWith("== SurveyDetailsPage", phone.Text);
            Assert.Contains("Completed 05.03.2025.", phone.Text);
        }

        [Fact]
        public async Task Surveys_NoneOpen_ShowTheNoRecordsMessage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            phone.Store.Surveys.Clear();

            await phone.DoAsync("menu", "tap Surveys");

            Assert.Contains("There are no surveys.", phone.Text);
        }

        [Fact]
        public async Task Survey_AnsweredAndFinished_ServerHoldsTheAnswers()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Question 1 takes a single pick; question 2 is a multiple choice opened through its
            // icon, where two choices are confirmed.
            await phone.DoAsync("menu", "tap Surveys", "tap Zadovoljstvo kupovinom", "tap Start", "pick Your answer 1", "tap Next");
            await phone.DoAsync("tap (icon)", "tap Grickalice", "tap Kozmetika", "tap Confirm");
            Assert.Contains("Your answer: Grickalice, Kozmetika", phone.Text);
            // Two Next taps pass questions 2 and 3 to reach the last of four, which takes typed
            // text.
            await phone.DoAsync("tap Next", "tap Next");
            Assert.Contains("4 / 4", phone.Text);

            await phone.DoAsync("type Your answer: Više voća", "tap Finish");

            Assert.Contains("Hvala na odgovorima!", phone.Text);
            // The store keeps the app's completion request as JSON for the user with id 1;
            // flattening its groups gives one entry per question.
            var answers = JsonConvert.DeserializeObject<SurveyCompleteReq>(phone.Store.Surveys[0].Completions.Single(c => c.UserId == 1).Answers)
                .QuestionGroups.SelectMany(g => g.Questions).ToList();
            // Question ids 1, 2 and 4 hold the single pick, the two picks and the typed text;
            // question 3 is not checked.
            Assert.Equal(2, answers.Single(a => a.Id == 1).ChoiceId);
            Assert.Equal(new[] { 5, 6 }, answers.Single(a => a.Id == 2).ChoiceIds);
            Assert.Equal("Više voća", answers.Single(a => a.Id == 4).FreeInput);
        }

        [Fact]
        public async Task Survey_RequiredAnswerLeftEmpty_ShowsTheMandatoryMessageAndStays()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap Surveys", "tap Zadovoljstvo kupovinom", "tap Start", "tap Next");

            // The required-answer alert comes up and the counter stays at 1 / 4, so Next did not
            // move on.
            Assert.Contains("An answer to this question is required.", await phone.AnswerAsync("OK"));
            Assert.Contains("1 / 4", phone.Text);
        }

        [Fact]
        public async Task Documents_ServiceListsTheServersDocuments()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // No page lists documents: the service is resolved from the running app's container.
            var documents = ((PrismApplicationBase)Application.Current).Container.Resolve<IDocumentService>();

            var list = await documents.GetAllDocuments();

            // Names are compared in order, so the list must come back in the server's order.
            Assert.Equal(new[] { "Pravila programa vjernosti", "Politika privatnosti" }, list.Records.Select(d => d.Name));
        }
    }
}
