/*
 * Title and link of each entry in the service's news list.
 */
namespace TelriTia.Models
{
    public class News
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
