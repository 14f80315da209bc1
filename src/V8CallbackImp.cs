/*
 * AddProperty and AddMethod fill three dictionaries keyed by script name, and Get, Set and Method
 * look a name up and invoke what was stored there. A name that was never registered is logged
 * through the engine as an error, and the call returns null instead of throwing. Detach runs every
 * handler given to AddDetach. The stub engine's Collect calls Detach when it forgets a weak
 * object.
 */
using System;
using System.Collections.Generic;

namespace valratia.plugin.net.bridge.UI
{
    /// <summary>
    /// Callback table of one script object: dispatches script reads, writes and method calls by
    /// name to the delegates registered for them.
    /// </summary>
    public class V8CallbackImp : V8Callback
    {
        /// <summary>
        /// Used here only to log unknown names.
        /// </summary>
        protected V8 m_v8;
        /// <summary>
        /// A property's getter and setter are stored under the same key in two parallel
        /// dictionaries.
        /// </summary>
        protected Dictionary<string, V8ObjectImp.getter> m_getters = new Dictionary<string, V8ObjectImp.getter>();
        protected Dictionary<string, V8ObjectImp.setter> m_setters = new Dictionary<string, V8ObjectImp.setter>();
        protected Dictionary<string, V8ObjectImp.method_m5> m_methods = new Dictionary<string, V8ObjectImp.method_m5>();
        /// <summary>
        /// Run by Detach in the order they were added.
        /// </summary>
        protected List<Action> m_detach = new List<Action>();

        public V8CallbackImp(V8 v8)
        {
            m_v8 = v8;
        }

        /// <summary>
        /// A name registered again replaces the earlier registration.
        /// </summary>
        public void AddProperty(string name, V8ObjectImp.getter get, V8ObjectImp.setter set)
        {
            // Both entries are overwritten together, so a later registration replaces the earlier
            // getter and setter as a pair. The test LaterRegistrationOfANameWins depends on this.
            m_getters[name] = get;
            m_setters[name] = set;
        }

        public void AddMethod(string name, V8ObjectImp.method_m5 m)
        {
            m_methods[name] = m;
        }

        public void AddDetach(Action handler)
        {
            m_detach.Add(handler);
        }

        public object Method(string name, object p1, object p2, object p3, object p4, object p5)
        {
            V8ObjectImp.method_m5 m;
            // The five arguments are passed on unchanged. The stub's Call pads unused positions
            // with null.
            if (m_methods.TryGetValue(name, out m)) return m(p1, p2, p3, p4, p5);
            // The script gets null for an unknown method, and the error is only logged.
            Unknown("method", name);
            return null;
        }

        public object Get(string name)
        {
            V8ObjectImp.getter get;
            if (m_getters.TryGetValue(name, out get)) return get();
            Unknown("property", name);
            return null;
        }

        public void Set(string name, object value)
        {
            V8ObjectImp.setter set;
            // A write to an unknown name is only logged, because Set has no result to return.
            if (m_setters.TryGetValue(name, out set)) set(value);
            else Unknown("property", name);
        }

        public void Detach()
        {
            // ToArray copies the list first, so a handler that calls AddDetach does not modify the
            // list during enumeration, which would throw.
            foreach (var d in m_detach.ToArray()) d();
        }

        protected void Unknown(string kind, string name)
        {
            // Produces, for example, "unknown property 'missing'". The stub engine prints it as
            // "Error: unknown property 'missing'", which the tests check for.
            m_v8.Log(V8LogMessage.Error, "unknown " + kind + " '" + name + "'");
        }
    }
}
