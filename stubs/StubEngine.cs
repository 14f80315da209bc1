// Stand-in for the host: the V8 engine and the program that loads this library are not part of
// this project. This plain engine keeps script objects in memory, keeps the globals attached to it,
// logs to standard error and stands for the garbage collector with Collect.
using System;
using System.Collections.Generic;
using valratia.plugin.net.bridge.UI;

namespace StubHost
{
    public class StubEngine : V8
    {
        protected List<StubObject> m_objects = new List<StubObject>();
        protected Dictionary<string, StubObject> m_globals = new Dictionary<string, StubObject>();
        protected bool m_async;

        public V8Object CreateObject()
        {
            var o = new StubObject();
            m_objects.Add(o);
            return o;
        }

        public void Attach(string name, V8Object obj)
        {
            m_globals[name] = (StubObject)obj;
        }

        /// <summary>
        /// The global object attached under name, or null.
        /// </summary>
        public StubObject Global(string name)
        {
            StubObject o;
            return m_globals.TryGetValue(name, out o) ? o : null;
        }

        public V8Progress BindProgress(V8ProgressCallbacks callbacks)
        {
            throw new NotSupportedException("BindProgress");
        }

        public bool AsyncSetter()
        {
            return m_async;
        }

        public void AsyncSetter(bool async)
        {
            m_async = async;
        }

        public void Log(V8LogMessage type, string message)
        {
            Console.Error.WriteLine(type + ": " + message);
        }

        /// <summary>
        /// The garbage collector's part: each object marked weak is detached and forgotten.
        /// </summary>
        public void Collect()
        {
            foreach (var o in m_objects.FindAll(x => x.Weak))
            {
                m_objects.Remove(o);
                if (o.Callback != null) o.Callback.Detach();
            }
        }
    }
}
