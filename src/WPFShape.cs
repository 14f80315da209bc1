/*
 * Publishes a Shape's fill, stroke and stroke thickness. Brushes go through WPFBrush, so a wrapper
 * or a string such as "Red" can be written.
 */
using System;
using System.Windows.Shapes;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFShape<T> where T : Shape
    {
        public WPFShape(V8ObjectImp o, T e, V8 v8)
        {
            o.Property("fill", () => { return WPFBrush.MakeBrush(e.Fill, v8); },
                b => { e.Fill = WPFBrush.MakeBrush(b); });
            o.Property("stroke", () => { return WPFBrush.MakeBrush(e.Stroke, v8); },
                b => { e.Stroke = WPFBrush.MakeBrush(b); });
            o.Property("strokeThickness", () => { return e.StrokeThickness; },
                t => { e.StrokeThickness = Convert.ToDouble(t); });
        }
    }
}
