/*
 * Title and link of each entry in the service's youtube list.
 */
namespace TelriTia.Models
{
    public class Item
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
