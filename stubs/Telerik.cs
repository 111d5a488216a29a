// Stand-in for Telerik's UI for Silverlight: only the parts of RadTreeView that this project calls.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Data;

namespace Telerik.Windows.Controls.TreeView { }

namespace Telerik.Windows.Controls
{
    public class HierarchicalDataTemplate
    {
        public Binding ItemsSource { get; set; }
        public Dictionary<string, Binding> ContainerBindings { get; } = new Dictionary<string, Binding>();
    }

    public class RadTreeView : UIElement
    {
        private IEnumerable itemsSource;

        public HierarchicalDataTemplate ItemTemplate { get; set; }
        public bool IsOptionElementsEnabled { get; set; }
        /// <summary>
        /// Unlike Telerik's RadTreeView, whose Items holds the data objects once ItemsSource is
        /// set, Items here holds the generated containers.
        /// </summary>
        public List<RadTreeViewItem> Items { get; private set; }

        public IEnumerable ItemsSource
        {
            get { return this.itemsSource; }
            // Containers are built only here, with the ItemTemplate of that moment, so it must be
            // set first; Telerik's tree applies a template set later.
            set { this.itemsSource = value; this.Items = RadTreeViewItem.Containers(value, this.ItemTemplate); }
        }
    }

    public class RadTreeViewItem : INotifyPropertyChanged
    {
        private object header;
        private ToggleState checkState;
        private bool isSelected;

        public event PropertyChangedEventHandler PropertyChanged;
        public object Item { get; private set; }
        public List<RadTreeViewItem> Items { get; private set; }
        public object Header { get { return this.header; } set { this.Set(ref this.header, value, "Header"); } }
        public ToggleState CheckState { get { return this.checkState; } set { this.Set(ref this.checkState, value, "CheckState"); } }
        public bool IsSelected { get { return this.isSelected; } set { this.Set(ref this.isSelected, value, "IsSelected"); } }

        private void Set<T>(ref T field, T value, string name)
        {
            if (!Equals(field, value))
            {
                field = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        // One container for each data item: its properties joined to the item by the template's container bindings,
        // its children made from the template's ItemsSource.
        internal static List<RadTreeViewItem> Containers(IEnumerable source, HierarchicalDataTemplate template)
        {
            List<RadTreeViewItem> items = new List<RadTreeViewItem>();
            foreach (object data in source ?? new object[0])
            {
                RadTreeViewItem item = new RadTreeViewItem { Item = data };
                foreach (KeyValuePair<string, Binding> binding in template.ContainerBindings)
                    binding.Value.Join(data, item, binding.Key);
                item.Items = Containers(template.ItemsSource.Read(data) as IEnumerable, template);
                items.Add(item);
            }
            return items;
        }
    }
}
