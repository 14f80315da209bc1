using System.ComponentModel;

namespace valratia.plugin.net.bridge.UI.Property
{
    /// <summary>
    /// A property of a WPF value type that reads and writes as the string of WPF's own type
    /// converter ("Bold", "Center", "1,2,3,4", "Hand").
    /// </summary>
    public class Converted<T>
    {
        public static void Attach(V8ObjectImp o, Accessor<T> a, string name, V8 v8 = null)
        {
            var c = TypeDescriptor.GetConverter(typeof(T));
            o.Property(name, () => { return c.ConvertToInvariantString(a.Get()); },
                v => { a.Set((T)c.ConvertFromInvariantString(v.ToString())); });
        }
    }
}
