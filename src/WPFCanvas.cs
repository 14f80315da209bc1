/*
 * Builds a script wrapper around a new WPF Canvas, with the generic element and panel properties
 * composed onto one wrapper. Static helpers set the Canvas attached position of any wrapped
 * UIElement. Each helper takes the wrapper rather than the element, reads its holder, and returns
 * null to the script.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFCanvas
    {
        protected V8 m_v8;

        public static V8ObjectImp Create(V8 v8)
        {
            var c = new Canvas();
            var o = new V8ObjectImp(v8, c);
            // The helper objects are not kept; their constructors register their properties on o.
            new WPFFrameworkElement<Canvas>(o, c, v8);
            new WPFPanel<Canvas>(o, c, v8);
            return o;
        }

        /// <summary>
        /// Receives a wrapper object and a number. The number is rounded through Int32 before
        /// use, for example 12.7 becomes 13.
        /// </summary>
        public static object SetTop(object c, object n)
        {
            // A null c skips everything. A non-wrapper c, or a holder that is not a UIElement,
            // makes a cast throw. Convert.ToInt32 rounds halves to even, so 12.5 becomes 12.
            var co = (V8ObjectImp)c;
            if (co != null)
            {
                var w = (UIElement)co.GetHolder();
                if (w != null) Canvas.SetTop(w, Convert.ToInt32(n));
            }
            return null;
        }

        public static object SetBottom(object c, object n)
        {
            // Same steps as SetTop, applied to the bottom offset; SetLeft and SetRight follow the
            // same pattern.
            var co = (V8ObjectImp)c;
            if (co != null)
            {
                var w = (UIElement)co.GetHolder();
                if (w != null) Canvas.SetBottom(w, Convert.ToInt32(n));
            }
            return null;
        }

        public static object SetLeft(object c, object n)
        {
            var co = (V8ObjectImp)c;
            if (co != null)
            {
                var w = (UIElement)co.GetHolder();
                if (w != null) Canvas.SetLeft(w, Convert.ToInt32(n));
            }
            return null;
        }

        public static object SetRight(object c, object n)
        {
            var co = (V8ObjectImp)c;
            if (co != null)
            {
                var w = (UIElement)co.GetHolder();
                if (w != null) Canvas.SetRight(w, Convert.ToInt32(n));
            }
            return null;
        }
    }
}
