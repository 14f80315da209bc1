/*
 * Wraps a TabItem with the headered content control layers and adds "selected". Reading it returns
 * IsSelected; writing converts the value to a boolean and assigns it.
 */
using System;
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    class WPFTabItem
    {
        public static V8ObjectImp Create(V8 v8)
        {
            var b = new TabItem();
            var o = new V8ObjectImp(v8, b);
            new WPFFrameworkElement<TabItem>(o, b, v8);
            new WPFControl<TabItem>(o, b, v8);
            new WPFContentControl<TabItem>(o, b, v8);
            new WPFHeaderedContentControl<TabItem>(o, b, v8);
            o.Property("selected", () => { return b.IsSelected; },
                s => { b.IsSelected = System.Convert.ToBoolean(s); });
            return o;
        }
    }
}
