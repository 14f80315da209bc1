// Stand-in for a script object of the host's V8 engine (see StubEngine). Read, Write and Call are
// the script's side: a stand-in object handed to .NET arrives as its holder, as the engine does.
using System;
using System.Collections.Generic;
using System.Linq;
using valratia.plugin.net.bridge.UI;

namespace StubHost
{
    public class StubObject : V8Object
    {
        protected Dictionary<string, bool> m_properties = new Dictionary<string, bool>();
        protected HashSet<string> m_methods = new HashSet<string>();
        protected Dictionary<string, object> m_values = new Dictionary<string, object>();
        protected Dictionary<string, StubObject> m_children = new Dictionary<string, StubObject>();
        protected object m_holder;

        public V8Callback Callback { get; protected set; }
        public bool Weak { get; protected set; }

        public void Set(string name, object value)
        {
            m_values[name] = value;
        }

        public void AddMethod(string name)
        {
            m_methods.Add(name);
        }

        public void AddProperty(string name, bool rdonly)
        {
            m_properties[name] = rdonly;
        }

        public void Attach(string name, V8Object child)
        {
            m_children[name] = (StubObject)child;
        }

        /// <summary>
        /// Calls the script function (a delegate) that the script stored under name.
        /// </summary>
        public object CallMethod(string name, Array parms)
        {
            object f;
            if (!m_values.TryGetValue(name, out f) || !(f is Delegate)) return null;
            return ((Delegate)f).DynamicInvoke(parms == null ? null : parms.Cast<object>().ToArray());
        }

        public void SetCallback(V8Callback callback)
        {
            Callback = callback;
        }

        public void SetHolder(object holder)
        {
            m_holder = holder;
        }

        public object GetHolder()
        {
            return m_holder;
        }

        public void SetWeak(bool weak)
        {
            Weak = weak;
        }

        // The script's side.

        public object Read(string name)
        {
            object v;
            StubObject child;
            if (m_properties.ContainsKey(name)) return Callback.Get(name);
            if (m_children.TryGetValue(name, out child)) return child;
            return m_values.TryGetValue(name, out v) ? v : null;
        }

        /// <summary>
        /// Writes a value as a script does; false when the property is read-only.
        /// </summary>
        public bool Write(string name, object value)
        {
            bool rdonly;
            if (!m_properties.TryGetValue(name, out rdonly)) m_values[name] = value;
            else if (rdonly) return false;
            else Callback.Set(name, ToNet(value));
            return true;
        }

        public object Call(string name, params object[] args)
        {
            if (!m_methods.Contains(name)) return CallMethod(name, args);
            var p = new object[5];
            for (int i = 0; i < args.Length && i < p.Length; i++) p[i] = ToNet(args[i]);
            return Callback.Method(name, p[0], p[1], p[2], p[3], p[4]);
        }

        protected static object ToNet(object value)
        {
            var o = value as StubObject;
            return o != null ? o.GetHolder() : value;
        }
    }
}
