/*
 * Wraps a TabControl with the element, control, items control and selector layers, so script gets
 * item access, selection properties and the "selected" callback.
 */
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    class WPFTabControl
    {
        public static V8ObjectImp Create(V8 v8)
        {
            var b = new TabControl();
            var o = new V8ObjectImp(v8, b);
            new WPFFrameworkElement<TabControl>(o, b, v8);
            new WPFControl<TabControl>(o, b, v8);
            new WPFItemsControl<TabControl>(o, b, v8);
            new WPFSelector<TabControl>(o, b, v8);
            return o;
        }
    }
}
