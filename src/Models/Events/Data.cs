/*
 * Title and date, both strings, of each entry in the events list.
 */
namespace TelriTia.Models.Events
{
    public class Data
    {
        public string Title { get; set; }

        public string Date { get; set; }
    }
}
