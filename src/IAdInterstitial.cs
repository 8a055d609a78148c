/*
 * Contract for showing an interstitial advertisement on demand.
 */
namespace TelriTia
{
    public interface IAdInterstitial
    {
        void ShowAd();
    }
}
