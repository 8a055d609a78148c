/*
 * A news-feed entry read from the service JSON; the news page opens its Url when it is selected.
 */
using System.Collections.Generic;
using TelriTia.Models.Enums;

namespace TelriTia.Models
{
    public class Feed
    {
        public string Title { get; set; }

        public string Url { get; set; }

        public List<string> Categories { get; set; }

        public PrimaryCategory PrimaryCategory { get; set; }
    }
}
