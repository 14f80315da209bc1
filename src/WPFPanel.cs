/*
 * Publishes Children as "children" and Background as "background". Each added child is cast to
 * UIElement, so adding a non-element throws.
 */
using System.Windows;
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFPanel<T> where T : Panel
    {
        public WPFPanel(V8ObjectImp o, T e, V8 v8)
        {
            Property.Collection<UIElement>.Attach(o, e.Children, "children", v8);
            o.Property("background", () => { return WPFBrush.MakeBrush(e.Background, v8); },
                b => { e.Background = WPFBrush.MakeBrush(b); });
        }
    }
}
