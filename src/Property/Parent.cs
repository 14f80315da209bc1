using System.Windows;

namespace valratia.plugin.net.bridge.UI.Property
{
    /// <summary>
    /// A read-only property that gives the wrapper of the parent element, or null.
    /// </summary>
    public static class Parent
    {
        public static void Attach(V8ObjectImp o, Accessor<DependencyObject> a, string name, V8 v8)
        {
            o.Property(name, () => { return Base.Wrap(a.Get(), v8); });
        }
    }
}
