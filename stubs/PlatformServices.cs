// Stand-in for the phone platform (Android or iOS): what Xamarin.Forms and the app ask of it;
// toasts, ads and links are printed.
using System;
using System.Reflection;
using TelriTia.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TelriTia.Stubs
{
    public class PlatformServices : DispatchProxy
    {
        public static void Init()
        {
            Device.PlatformServices = Create<IPlatformServices, PlatformServices>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, PlatformServices>());
            DependencyService.RegisterSingleton(Create<IMessage, PlatformServices>());
            DependencyService.RegisterSingleton(Create<IAdInterstitial, PlatformServices>());
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                // Runs the action at once on the calling thread, where a device would run it on
                // its main UI thread.
                case "BeginInvokeOnMainThread":
                    ((Action) args[0])();
                    return null;
                case "GetAssemblies":
                    return AppDomain.CurrentDomain.GetAssemblies();
                case "GetSystemResources":
                    return new ResourceDictionary();
                case "OpenUriAction":
                case "LongAlert":
                case "ShortAlert":
                case "ShowAd":
                    Console.WriteLine(string.Join(" ", args.Prepend(method.Name)));
                    return null;
            }

            // Every other member does nothing and returns null or the zero of its value type, in
            // place of the platform's own result.
            var type = method.ReturnType;
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
