/*
 * Wraps a GridSplitter and maps its two enum properties to script strings. Each getter turns the
 * current value into a camelCase name, and each setter matches the name exactly and assigns the
 * enum. A name that matches no case leaves the value unchanged, and a value outside the listed
 * cases reads as "unknown".
 */
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFGridSplitter
    {
        protected V8 m_v8;

        public static V8ObjectImp Create(V8 v8)
        {
            var s = new GridSplitter();
            var o = new V8ObjectImp(v8, s);
             new WPFFrameworkElement<GridSplitter>(o, s, v8);
             new WPFControl<GridSplitter>(o, s, v8);
            // Example: writing "previousAndNext" sets GridResizeBehavior.PreviousAndNext, and
            // reading then returns "previousAndNext".
            o.Property("resizeBehavior",
                () =>
                {
                    switch (s.ResizeBehavior)
                    {
                        case GridResizeBehavior.BasedOnAlignment:
                            return "basedOnAlignment";
                        case GridResizeBehavior.CurrentAndNext:
                            return "currentAndNext";
                        case GridResizeBehavior.PreviousAndCurrent:
                            return "previousAndCurrent";
                        case GridResizeBehavior.PreviousAndNext:
                            return "previousAndNext";
                        default:
                            break;
                    }
                    return "unknown";
                },
                r =>
                {
                    // The match is case sensitive: "CurrentAndNext" falls through and changes
                    // nothing. Writing back "unknown" is ignored as well.
                    switch (r.ToString())
                    {
                        case "basedOnAlignment":
                            s.ResizeBehavior = GridResizeBehavior.BasedOnAlignment;
                            break;
                        case "currentAndNext":
                            s.ResizeBehavior = GridResizeBehavior.CurrentAndNext;
                            break;
                        case "previousAndCurrent":
                            s.ResizeBehavior = GridResizeBehavior.PreviousAndCurrent;
                            break;
                        case "previousAndNext":
                            s.ResizeBehavior = GridResizeBehavior.PreviousAndNext;
                            break;
                    }
                });
            // Uses the same scheme with "auto", "columns" and "rows".
            o.Property("resizeDirection",
                () =>
                {
                    switch (s.ResizeDirection)
                    {
                        case GridResizeDirection.Auto:
                            return "auto";
                        case GridResizeDirection.Columns:
                            return "columns";
                        case GridResizeDirection.Rows:
                            return "rows";
                        default:
                            break;
                    }
                    return "unknown";
                },
                d =>
                {
                    // Only these three exact strings change the direction; for example, "Rows" is
                    // ignored.
                    switch (d.ToString())
                    {
                        case "auto":
                            s.ResizeDirection = GridResizeDirection.Auto;
                            break;
                        case "columns":
                            s.ResizeDirection = GridResizeDirection.Columns;
                            break;
                        case "rows":
                            s.ResizeDirection = GridResizeDirection.Rows;
                            break;
                    }
                });

            return o;
        }
    }
}
