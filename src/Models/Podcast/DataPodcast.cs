/*
 * Title and link of each entry in the service's podcasts list.
 */
namespace TelriTia.Models.Podcast
{
    public class DataPodcast
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
