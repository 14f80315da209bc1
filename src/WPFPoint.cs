/*
 * Exposes a WPF Point to script as "x" and "y" properties, reading and writing through the script
 * object's holder.
 */
using System;
using System.Windows;

namespace valratia.plugin.net.bridge.UI
{
    class WPFPoint
    {
        public static V8ObjectImp Create ( V8 v8 )
        {
            V8ObjectImp obj = new V8ObjectImp (v8, new Point ());

            // Point is a struct, so the holder hands back a copy; each setter edits that copy and
            // stores it again, e.g. setting x to "2.5" yields (2.5, y) with y unchanged.
            obj.Property ("x", () => ( ((Point) obj.GetHolder ()).X ), ( object v ) => {
                var p = (Point) obj.GetHolder ();
                p.X = Convert.ToDouble ( v );
                obj.SetHolder ( p );
            });

            obj.Property ("y", () => ( ((Point) obj.GetHolder ()).Y ), ( object v ) => {
                var p = (Point) obj.GetHolder ();
                p.Y = Convert.ToDouble ( v );
                obj.SetHolder ( p );
            });

            return obj;
        }
    }
}
