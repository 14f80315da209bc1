/*
 * Publishes Items as the child object "items". Any value can be added, and elements come back as
 * wrappers.
 */
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFItemsControl<T> where T : ItemsControl
    {
        public WPFItemsControl(V8ObjectImp o, T e, V8 v8)
        {
            Property.Collection<object>.Attach(o, e.Items, "items", v8);
        }
    }
}
