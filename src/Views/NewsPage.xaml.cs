/*
 * Shows currency changes and the news feed fetched through the given API, loading each time the
 * page appears, and turns a network error into a long alert. Selecting a feed entry shows an
 * interstitial ad and then opens the entry's link.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using TelriTia.Controls;
using TelriTia.Services;
using Xamarin.Forms;

namespace TelriTia.Views
{
    public partial class NewsPage : ContentPage
    {
        readonly IWebServicesApi api;

        public NewsPage(IWebServicesApi api)
        {
            this.api = api;
            InitializeComponent();
        }

        /// <summary>
        /// A selected item that is not a Feed does nothing; a null or relative Url throws in the
        /// Uri constructor.
        /// </summary>
        public Command<BaseListView> OpenCommand { get; } = new Command<BaseListView>(list =>
        {
            if (list.SelectedItem is Models.Feed feed)
            {
                DependencyService.Get<IAdInterstitial>().ShowAd();
                Device.OpenUri(new Uri(feed.Url));
            }
        });

        public async Task LoadAsync()
        {
            try
            {
                // The feed is fetched only after the currencies arrive, so a failure there leaves
                // FeedList as it was; only HttpRequestException is caught.
                CurrenciesList.ItemsSource = await api.GetCurrenciesAsync();
                FeedList.ItemsSource = await api.GetNewsFeedAsync();
            }
            catch (HttpRequestException e)
            {
                DependencyService.Get<IMessage>().LongAlert(e.Message);
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await LoadAsync();
        }
    }
}
