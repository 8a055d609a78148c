// Stand-in for the Plugin.Multilingual package, which no registry serves.
using System.Globalization;

namespace Plugin.Multilingual
{
    public class CrossMultilingual
    {
        public static CrossMultilingual Current { get; } = new CrossMultilingual();

        public CultureInfo CurrentCultureInfo => CultureInfo.CurrentUICulture;
    }
}
