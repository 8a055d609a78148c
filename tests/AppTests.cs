using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using TelriTia.Converters;
using TelriTia.Helpers;
using TelriTia.Models;
using TelriTia.Models.Enums;
using TelriTia.Services;
using Xamarin.Forms;
using Xunit;

namespace TelriTia.Tests
{
    public class AppTests
    {
        const string Service = "http://127.0.0.1:5080/";

        [Fact]
        public async Task SearchKeepsTheFeedItemsOfTheCategories()
        {
            var found = await new WebServicesApi(Service).GetNewsSearchAsync(new Categories { Items = new List<string> { "ICO" } });
            Assert.Equal(PrimaryCategory.Ico, Assert.Single(found).PrimaryCategory);
        }

        [Fact]
        public void RulesOfConvertersAndTranslation()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(5.23f, (float)new CalculatePercentageConverter().Convert("0.0523", null, null, null), 3);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("#FF44913A", ((Color)new ColorPercentageConverter().Convert("0", null, null, null)).ToHex());
            Assert.Equal("News", new StringCategoriesConverter().Convert(null, null, null, null));
            Assert.Equal("Latest news", new TranslateExtension { Text = "News" }.ProvideValue(null));
            Assert.Equal("Missing", new TranslateExtension { Text = "Missing" }.ProvideValue(null));
        }
    }
}
