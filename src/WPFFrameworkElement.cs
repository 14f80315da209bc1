/*
 * Adds a FrameworkElement's size, enabled state, margin, tooltip, cursor and parent to its script
 * object. Parent can only be read.
 */
using System;
using System.Windows;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFFrameworkElement<T> where T : FrameworkElement
    {
        public WPFFrameworkElement(V8ObjectImp o, T e, V8 v8)
        {
            // An unset Width reads as NaN, WPF's automatic size.
            o.Property("width", () => { return e.Width; },
                w => { e.Width = Convert.ToDouble(w); });
            o.Property("height", () => { return e.Height; },
                h => { e.Height = Convert.ToDouble(h); });
            o.Property("enabled", () => { return e.IsEnabled; },
                en => { e.IsEnabled = Convert.ToBoolean(en); });
            Property.Thickness.Attach(o, new Property.Accessor<Thickness>(e, "Margin"), "margin", v8);
            // Uses the same rules as content, so the tooltip can be a string or a wrapped element.
            Property.Base.Attach(o, new Property.Accessor<object>(e, "ToolTip"), "tooltip", v8);
            Property.Cursor.Attach(o, new Property.Accessor<System.Windows.Input.Cursor>(e, "Cursor"), "cursor", v8);
            // Reads as the parent's wrapper. A parent that has never been wrapped gets a new
            // wrapper from Base.Wrap.
            Property.Parent.Attach(o, new Property.Accessor<DependencyObject>(e, "Parent"), "parent", v8);
        }
    }
}
