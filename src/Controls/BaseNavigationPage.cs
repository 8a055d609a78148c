/*
 * Navigation page that only passes its root page to the base constructor.
 */
using Xamarin.Forms;

namespace TelriTia.Controls
{
    public class BaseNavigationPage : NavigationPage
    {
        public BaseNavigationPage(Page root) : base(root)
        {
        }
    }
}
