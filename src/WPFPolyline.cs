/*
 * Creates a WPF Polyline as a script object with framework element and shape bindings, plus a
 * fillRule property and a live "points" list.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFPolyline
    {
        public static V8ObjectImp Create (V8 v8)
        {
            Polyline polyline = new Polyline ();
            V8ObjectImp objpolyline = new V8ObjectImp (v8, polyline);

            new WPFFrameworkElement<Polyline> (objpolyline, polyline, v8);
            new WPFShape<Polyline> (objpolyline, polyline, v8);

            // A fresh collection is assigned before the points binding, so script edits go into
            // the same collection the polyline draws from.
            polyline.Points = new PointCollection ();

            Property.FillRule.Attach (objpolyline, new Property.Accessor<FillRule> ( polyline, "FillRule" ), "fillRule");
            Property.Collection<Point>.Attach ( objpolyline, polyline.Points, "points", v8 );

            return objpolyline;
        }
    }
}
