/*
 * Holds the app's display name as a compile-time constant.
 */
namespace TelriTia.Helpers
{
    public static class Strings
    {
        public const string AppName = "B Crypto News";
    }
}
