/*
 * Contract for showing a message as a long or a short alert.
 */
namespace TelriTia.Controls
{
    public interface IMessage
    {
        void LongAlert(string message);

        void ShortAlert(string message);
    }
}
