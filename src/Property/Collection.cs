using System;
using System.Collections;

namespace valratia.plugin.net.bridge.UI.Property
{
    /// <summary>
    /// Publishes a list as a child script object with add, remove, clear, item and count. Items
    /// are written as T, unwrapped from their wrapper, and read back as wrappers.
    /// </summary>
    public static class Collection<T>
    {
        public static void Attach(V8ObjectImp o, IList list, string name, V8 v8)
        {
            var c = new V8ObjectImp(v8, list);
            c.Method("add", i => { list.Add((T)Base.Unwrap(i)); return null; });
            c.Method("remove", i => { list.Remove((T)Base.Unwrap(i)); return null; });
            c.Method("clear", () => { list.Clear(); return null; });
            c.Method("item", i => { return Base.Wrap(list[Convert.ToInt32(i)], v8); });
            c.Property("count", () => { return list.Count; });
            o.Attach(name, c);
        }
    }
}
