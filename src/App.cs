/*
 * Makes the news page, wrapped in navigation and reading from serviceUrl, the main page.
 */
using TelriTia.Controls;
using TelriTia.Services;
using TelriTia.Views;
using Xamarin.Forms;

namespace TelriTia
{
    public class App : Application
    {
        public App(string serviceUrl)
        {
            MainPage = new BaseNavigationPage(new NewsPage(new WebServicesApi(serviceUrl)));
        }
    }
}
