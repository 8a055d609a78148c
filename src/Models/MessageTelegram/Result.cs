/*
 * Text of each entry in the service's telegram list.
 */
namespace TelriTia.Models.MessageTelegram
{
    public class Result
    {
        public string Text { get; set; }
    }
}
