/*
 * Stores each wrapper on its DependencyObject through an attached property, so Base.Wrap finds and
 * reuses the same wrapper instead of creating another. Clear removes that link.
 */
using System.Windows;

namespace valratia.plugin.net.bridge.UI
{
    /// <summary>
    /// Links a DependencyObject to the V8ObjectImp that wraps it, through an attached property.
    /// </summary>
    public static class V8ObjectAttached
    {
        /// <summary>
        /// Defaults to null, so an object that was never wrapped reads as null.
        /// </summary>
        public static readonly DependencyProperty WrapperProperty = DependencyProperty.RegisterAttached(
            "Wrapper", typeof(V8ObjectImp), typeof(V8ObjectAttached), new PropertyMetadata(null));

        public static void Attach(DependencyObject d, V8ObjectImp o)
        {
            d.SetValue(WrapperProperty, o);
        }

        public static V8ObjectImp Get(DependencyObject d)
        {
            // Lets callers pass an absent parent or value without checking it first.
            if (d == null) return null;
            return (V8ObjectImp)d.GetValue(WrapperProperty);
        }

        public static void Clear(object o)
        {
            // Holders that are not DependencyObjects, such as a boxed Point, have no link and are
            // skipped.
            var d = o as DependencyObject;
            if (d != null) d.ClearValue(WrapperProperty);
        }
    }
}
