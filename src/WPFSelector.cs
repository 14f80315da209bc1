/*
 * Adds selection properties to any Selector wrapper. When the item view's current item changes, it
 * calls the wrapper's "selected" script method with that item's script object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFSelector<T> where T : Selector
    {
        private static void OnChange(object sender,SelectionChangedEventArgs ev)
        {
        }

        public WPFSelector(V8ObjectImp o, T e, V8 v8)
        {
            // index or -1
            o.Property("selectedIndex", () => { return e.SelectedIndex; },
                i => { e.SelectedIndex = Convert.ToInt32(i); });
            // When this is true, the item view's current item follows the selection, which is what
            // the CurrentChanged handler below reports.
            o.Property("syncWithCurrentItem", () => { return e.IsSynchronizedWithCurrentItem; },
                (s) => { e.IsSynchronizedWithCurrentItem = Convert.ToBoolean(s); });
            e.Items.CurrentChanged += (sender, ev) =>
            {
                try
                {
                    // An item that is a DependencyObject reuses its attached wrapper if one
                    // exists, or else gets a new one. Any other item makes the cast throw, and the
                    // catch wraps it in a fresh wrapper instead.
                    DependencyObject d = (DependencyObject)e.Items.CurrentItem;
                    var w = V8ObjectAttached.Get(d);
                    if (w == null) w = new V8ObjectImp(v8, e.Items.CurrentItem);
                    o.CallMethod("selected", new object[] { w.Base() });
                }
                catch (Exception) {
                    V8ObjectImp w = new V8ObjectImp(v8, e.Items.CurrentItem);
                    o.CallMethod("selected", new object[] { w.Base() });
                }
            };
        }
    }
}
