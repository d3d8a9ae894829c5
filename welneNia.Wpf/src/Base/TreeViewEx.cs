using System.Windows;
using System.Windows.Controls;


namespace welneNia.Wpf.Base
{
    public class TreeViewEx : TreeView
    {
        #region Public Methods

        public TreeViewEx()
        {
            this.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(TreeViewEx_SelectedItemChanged);
        }

        private void TreeViewEx_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.SelectedItem = e.NewValue;
        }

        public object SelectedItem
        {
            get { return this.GetValue(SelectedItemProperty); }
            set
            {
                this.SetValue(SelectedItemProperty, value);
            }
        }

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(TreeViewEx),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(SelectedItemProperty_Changed)));
        private static void SelectedItemProperty_Changed(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {            
            TreeViewEx dg = dependencyObject as TreeViewEx;
            if (null != dg)
            {
                TreeViewItem item = dg.FindItemNode(dg.SelectedItem);

                if (null != item)
                    item.IsSelected = true;
            }
        }
        #endregion

        #region Helper code


        /// <summary>
        /// Returns a Treeview item node from an object item if item exists in the Treeview
        /// Call this method with Treeview.FindItemNode(item)
        /// </summary>
        /// <param name="item"></param>
        /// <returns>null or treeview node</returns>
        public TreeViewItem FindItemNode(object item)
        {
            TreeViewItem itemNode = null;
            // First level scanning
            foreach (var curItem in this.Items)
            {
                itemNode = this.ItemContainerGenerator.ContainerFromItem(curItem) as TreeViewItem;
                if (itemNode != null)
                {
                    // find item
                    if (curItem == item)
                    {
                        // Found it!
                        break;
                    }
                    // scan children for object
                    itemNode = FindItemNodeInChildren(itemNode, item);
                    if (itemNode != null)
                        break;
                }
            }

            return itemNode;
        }

        /// <summary>
        /// Internally used recursive method to scan child nodes
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        protected TreeViewItem FindItemNodeInChildren(TreeViewItem parent, object item)
        {
            TreeViewItem itemNode = null;

            if (parent == null)
                return null;

            // remember expanded state and then make sure node is expanded
            // otherwise child items won't be available
            bool isExpanded = parent.IsExpanded;
            if (!isExpanded)
            {
                parent.IsExpanded = true;
                parent.UpdateLayout();  // Force node to update
            }

            // child level scanning
            foreach (object curItem in parent.Items)
            {
                itemNode = parent.ItemContainerGenerator.ContainerFromItem(curItem) as TreeViewItem;

                // Found it: set node and get outta here
                if (curItem == item && itemNode != null)
                    break;

                // Not found it: but we have a node so let's scan this child for the object
                itemNode = FindItemNodeInChildren(itemNode, item);
                if (itemNode != null)
                    break; // Found in child node
            }

            // if we didn't find it 
            if (itemNode == null && parent.IsExpanded != isExpanded)
                // collapse the parent if it wasn't expanded before
                parent.IsExpanded = isExpanded;

            if (itemNode != null)
                // Found it - make sure all parent nodes are expanded
                parent.IsExpanded = true;

            return itemNode;
        }
        #endregion
    }
}
