/*
 * Fixed set of primary news categories, numbered from zero in order.
 */
namespace TelriTia.Models.Enums
{
    public enum PrimaryCategory
    {
        Analysis,
        Blockchain,
        Exchanges,
        General,
        Government,
        Ico,
        Mining
    }
}
