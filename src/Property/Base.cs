using System.Windows;

namespace valratia.plugin.net.bridge.UI.Property
{
    /// <summary>
    /// A property of any value: a DependencyObject reads as its wrapper, other values as they are,
    /// and a wrapper written is unwrapped to its holder.
    /// </summary>
    public static class Base
    {
        public static void Attach(V8ObjectImp o, Accessor<object> a, string name, V8 v8)
        {
            o.Property(name, () => { return Wrap(a.Get(), v8); },
                v => { a.Set(Unwrap(v)); });
        }

        /// <summary>
        /// The wrapper linked to a DependencyObject, or a new one; any other value as it is.
        /// </summary>
        public static object Wrap(object value, V8 v8)
        {
            var d = value as DependencyObject;
            if (d == null) return value;
            var w = V8ObjectAttached.Get(d);
            if (w == null) w = new V8ObjectImp(v8, d);
            return w;
        }

        public static object Unwrap(object value)
        {
            var w = value as V8ObjectImp;
            return w != null ? w.GetHolder() : value;
        }
    }
}
