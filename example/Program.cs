/*
 * Runs the app without a device: after the stub platform is installed, it loads the news page for
 * the service URL in args[0], prints its title, labels and list rows, and taps feed row args[1]
 * when given.
 */
using System;
using Xamarin.Forms;

public static class Program
{
    public static void Main(string[] args)
    {
        TelriTia.Stubs.PlatformServices.Init();
        var page = (TelriTia.Views.NewsPage) ((NavigationPage) new TelriTia.App(args[0]).MainPage).RootPage;
        page.LoadAsync().Wait();
        Console.WriteLine(page.Title);
        var children = ((StackLayout) page.Content).Children;
        foreach (var child in children)
            if (child is Label label)
                Console.WriteLine(label.Text);
            else
                foreach (TextCell cell in ((ListView) child).TemplatedItems)
                    Console.WriteLine($"{cell.Text} | {cell.Detail} | {cell.DetailColor.ToHex()}");

        // The feed list is taken to be the page's last child.
        var feed = (ListView) children[^1];
        if (args.Length > 1 && feed.ItemsSource != null)
            feed.NotifyRowTapped(int.Parse(args[1]));
    }
}
