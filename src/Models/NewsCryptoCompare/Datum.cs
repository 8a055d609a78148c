/*
 * Title and link of each entry in the cryptocompare list.
 */
namespace TelriTia.Models.NewsCryptoCompare
{
    public class Datum
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
