using Xamarin.Forms;

namespace TelriTia.Controls
{
    public class BaseListView : ListView
    {
        /// <summary>
        /// Two-way binding, so a command set from code can flow back to the source.
        /// </summary>
        public static BindableProperty ItemSelectedCommandProperty = BindableProperty.Create("ItemSelectedCommand",
            typeof(Command), typeof(BaseListView), default(Command), BindingMode.TwoWay, null,
            (bindable, oldVal, newVal) =>
            {
                var view = (BaseListView) bindable;
                // One handler while a command is set, however often it changes: it runs the current
                // command once per selection and passes the list view, not the selected item.
                view.ItemSelected -= OnItemSelected;
                if (newVal != null)
                    view.ItemSelected += OnItemSelected;
            });

        static void OnItemSelected(object sender, SelectedItemChangedEventArgs e) =>
            ((BaseListView) sender).ItemSelectedCommand.Execute(sender);

        public Command ItemSelectedCommand
        {
            get => (Command) GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }

        public BaseListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }

        public BaseListView()
        {
        }
    }
}
