/*
 * Name and price change, kept as text, of each currencies entry.
 */
namespace TelriTia.Models.Nomics
{
    public class Currencies
    {
        public string Name { get; set; }

        public string PriceChangePct { get; set; }
    }
}
