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
                // Every time the command changes, another handler is added and none are removed,
                // so replacing it runs the selection logic once per assignment. The handler passes
                // the list view, not the selected item.
                view.ItemSelected += (sender, e) => { view.ItemSelectedCommand.Execute(view); };
            });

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
