using System.Globalization;
using TelriTia.Controls;
using TelriTia.Converters;
using TelriTia.Helpers;
using Xamarin.Forms;
using Xunit;

namespace TelriTia.Tests
{
    public class AppTests
    {
        static string Run(params string[] args)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Program.Main(args);
            return output.ToString();
        }

        [Fact]
        public void StartShowsThePageAndATapOpensTheArticle() =>
            Assert.Equal(string.Join(Environment.NewLine, "B Crypto News", "Bitcoin | 5.23 % | #FF44913A",
                "Ether | -1.10 % | #FFC94538", "Latest news", "ICO opens | ICO, Blockchain, Exchanges, General | #00000000",
                "Brief | News | #00000000", "ShowAd", "OpenUriAction http://x.test/6", ""), Run("http://127.0.0.1:5080/", "1"));

        [Fact]
        public void ServiceThatDoesNotAnswerGivesLongAlert() =>
            Assert.StartsWith("LongAlert ", Run("http://127.0.0.1:1/"));

        [Fact]
        public async Task SearchKeepsTheFeedItemsOfTheCategories() =>
            Assert.Equal(Models.Enums.PrimaryCategory.Ico, Assert.Single(await new Services.WebServicesApi("http://127.0.0.1:5080/")
                .GetNewsSearchAsync(new Models.Categories { Items = ["ICO"] })).PrimaryCategory);

        [Fact]
        public void RulesOfConvertersAndTranslation()
        {
            var culture = CultureInfo.CurrentCulture;
            // 5.23 holds only if the dot is read as a decimal point whatever the culture, which
            // de-DE tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var percent = new CalculatePercentageConverter().Convert("0.0523", null, null, null);
            CultureInfo.CurrentCulture = culture;
            Assert.Equal(5.23f, (float) percent, 3);
            Assert.Equal(Color.FromHex("#44913a"), new ColorPercentageConverter().Convert("0", null, null, null));
            Assert.Equal("Missing", new TranslateExtension { Text = "Missing" }.ProvideValue(null));
        }

        [Fact]
        public void CommandSetTwiceRunsOncePerSelection()
        {
            Stubs.PlatformServices.Init();
            var list = new BaseListView();
            var runs = 0;
            list.ItemSelectedCommand = new Command(() => runs += 10);
            // Only the last command assigned may run, and just once per selection.
            list.ItemSelectedCommand = new Command<BaseListView>(view => runs++);
            list.SelectedItem = "a";
            Assert.Equal(1, runs);
        }
    }
}
