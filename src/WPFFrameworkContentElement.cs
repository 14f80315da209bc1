/*
 * Adds tooltip, context menu, cursor and parent properties to a wrapper around any
 * FrameworkContentElement; the Paragraph and Section wrappers use it.
 */
using System;
using System.Windows;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFFrameworkContentElement<T> where T : FrameworkContentElement
    {
        public WPFFrameworkContentElement(V8ObjectImp o, T e, V8 v8)
        {
            o.Property("tooltip",
                // A DependencyObject tooltip reads as its wrapper, a plain string as it is.
                () => { return Property.Base.Wrap(e.ToolTip, v8); },
                t =>
                {
                    try
                    {
                        // A wrapper value sets its holder as the tooltip. Any other value fails
                        // the cast and is stored as it is, for example a string. Null clears the
                        // tooltip.
                        var b = (V8ObjectImp)t;
                        e.ToolTip = b != null ? b.GetHolder() : null;
                    }
                    catch (Exception) { e.ToolTip = t; }
                });
            o.Property("menu",
                () =>
                {
                    DependencyObject d = e.ContextMenu;
                    // Reuses the wrapper already attached to the menu. Otherwise it makes a new
                    // one, whose constructor tries to attach it to the menu.
                    var w = V8ObjectAttached.Get(d);
                    if (w == null) w = new V8ObjectImp(v8, d);
                    return w;
                },
                t =>
                {
                    try
                    {
                        // A wrapper value assigns its holder as the menu. A value that is neither
                        // a wrapper nor a ContextMenu makes the second cast in the catch throw out
                        // of the setter.
                        var b = (V8ObjectImp)t;
                        e.ContextMenu = b != null ? (System.Windows.Controls.ContextMenu)b.GetHolder() : null;
                    }
                    catch (Exception) { e.ContextMenu = (System.Windows.Controls.ContextMenu)t; }
                });
            Property.Cursor.Attach(o, new Property.Accessor<System.Windows.Input.Cursor>(e, "Cursor"), "cursor", v8);
            Property.Parent.Attach(o, new Property.Accessor<DependencyObject>(e, "Parent"), "parent", v8);
        }
    }
}
