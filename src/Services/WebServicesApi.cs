/*
 * Fetches each kind of list with a GET on a path relative to one base address and reads the JSON
 * body as a list through Newtonsoft.Json. The public methods only choose the path and the element
 * type, and all of them share one HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TelriTia.Models;
using TelriTia.Models.Events;
using TelriTia.Models.MessageTelegram;
using TelriTia.Models.Nomics;
using TelriTia.Models.NewsCryptoCompare;
using TelriTia.Models.Podcast;

namespace TelriTia.Services
{
    public class WebServicesApi : IWebServicesApi
    {
        readonly HttpClient client;

        public WebServicesApi(string baseAddress)
        {
            client = new HttpClient { BaseAddress = new Uri(baseAddress) };
        }

        public Task<List<News>> GetNewsAsync() => GetAsync<News>("news");

        public Task<List<Item>> GetYoutubeVideosAsync() => GetAsync<Item>("youtube");

        public Task<List<Datum>> GetNewsCryptoCompare() => GetAsync<Datum>("cryptocompare");

        public Task<List<Result>> GetMessageTelegramAsync() => GetAsync<Result>("telegram");

        public Task<List<Data>> GetEventsAsync() => GetAsync<Data>("events");

        public Task<List<DataPodcast>> GetPodcastAsync() => GetAsync<DataPodcast>("podcasts");

        public Task<List<Currencies>> GetCurrenciesAsync() => GetAsync<Currencies>("currencies");

        public Task<List<Feed>> GetNewsFeedAsync() => GetAsync<Feed>("feed");

        public Task<List<string>> GetCategoriesAsync() => GetAsync<string>("categories");

        /// <summary>
        /// Items are joined and then escaped, so ICO and News give search?categories=ICO%2CNews;
        /// null Items makes string.Join throw.
        /// </summary>
        public Task<List<Feed>> GetNewsSearchAsync(Categories items) =>
            GetAsync<Feed>("search?categories=" + Uri.EscapeDataString(string.Join(",", items.Items)));

        /// <summary>
        /// A status that is not a success makes GetStringAsync throw HttpRequestException, and a
        /// JSON null body gives a null list.
        /// </summary>
        async Task<List<T>> GetAsync<T>(string path) =>
            JsonConvert.DeserializeObject<List<T>>(await client.GetStringAsync(path));
    }
}
