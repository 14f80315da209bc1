using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFControl<T> where T : Control
    {
        public WPFControl(V8ObjectImp o, T e, V8 v8)
        {
            // Accepts a number or a numeric string, so both 12 and "12.5" work.
            o.Property("fontSize", () => { return e.FontSize; },
                s => { e.FontSize = System.Convert.ToDouble(s); });
            // Reads as the FontFamily object itself. A write uses the value's string as the family
            // name, for example "Arial".
            o.Property("fontFamily", () => { return e.FontFamily; },
                s => { e.FontFamily = new FontFamily(s.ToString()); });
            Property.FontStretch.Attach(o, new Property.Accessor<FontStretch>(e, "FontStretch"), "fontStretch", v8);
            Property.FontStyle.Attach(o, new Property.Accessor<FontStyle>(e, "FontStyle"), "fontStyle", v8);
            Property.FontWeight.Attach(o, new Property.Accessor<FontWeight>(e, "FontWeight"), "fontWeight", v8);
            // Reads as the brush's wrapper. A write accepts a wrapper, a string such as "Red" or
            // "#FF0000", or null, which clears the background.
            o.Property("background", () => { return WPFBrush.MakeBrush(e.Background, v8); },
                b => { e.Background = WPFBrush.MakeBrush(b); });
            o.Property("foreground", () => { return WPFBrush.MakeBrush(e.Foreground, v8); },
                b => { e.Foreground = WPFBrush.MakeBrush(b); });
            Property.Thickness.Attach(o, new Property.Accessor<Thickness>(e, "Padding"), "padding", v8);
        }
    }
}
