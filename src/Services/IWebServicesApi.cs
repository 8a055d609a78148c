/*
 * Contract for the app's asynchronous data fetches: news from several sources, videos, chat
 * messages, events, podcasts, currencies and categories, each returned as a list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TelriTia.Models;
using TelriTia.Models.Events;
using TelriTia.Models.MessageTelegram;
using TelriTia.Models.Nomics;
using TelriTia.Models.NewsCryptoCompare;
using TelriTia.Models.Podcast;

namespace TelriTia.Services
{
    public interface IWebServicesApi
    {
        Task<List<News>> GetNewsAsync();

        Task<List<Item>> GetYoutubeVideosAsync();

        Task<List<Datum>> GetNewsCryptoCompare();

        Task<List<Result>> GetMessageTelegramAsync();

        Task<List<Data>> GetEventsAsync();

        Task<List<DataPodcast>> GetPodcastAsync();

        Task<List<Currencies>> GetCurrenciesAsync();

        Task<List<Feed>> GetNewsFeedAsync();

        Task<List<string>> GetCategoriesAsync();

        /// <summary>
        /// Searches by the given categories and returns the same Feed type as the unfiltered feed.
        /// </summary>
        Task<List<Feed>> GetNewsSearchAsync(Categories items);
    }
}
