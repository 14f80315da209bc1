/*
 * Publishes IsChecked as "checked". It reads as true, false or null, and any non-null write goes
 * through Convert.ToBoolean.
 */
using System;
using System.Windows.Controls.Primitives;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFToggleButton<T> where T : ToggleButton
    {
        public WPFToggleButton(V8ObjectImp o, T e, V8 v8)
        {
            // null is the third, indeterminate state.
            o.Property("checked", () => { return e.IsChecked; },
                c => { e.IsChecked = (c == null) ? (bool?)null : Convert.ToBoolean(c); });
        }
    }
}
