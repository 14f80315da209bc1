/*
 * Wraps a script object created by the V8 engine so C# code can publish properties and methods on
 * it. Each member is registered twice: its name goes on the V8Object, and its C# handler goes on a
 * V8CallbackImp that the object uses as its callback. Both constructors create this pair, link
 * them, record the wrapper as the object's holder and add a "weak" property. The two-argument
 * constructor also stores a native holder, usually a WPF element, and tries to attach the wrapper
 * to it so that lookups from the element find it again. On detach, the links are released.
 */
using System;
using System.Windows;

namespace valratia.plugin.net.bridge.UI
{
    public class V8ObjectImp
    {
        /// <summary>
        /// Holds the C# side of every property and method registered here. OnDetach sets it to
        /// null.
        /// </summary>
        protected V8CallbackImp m_callback;
        protected V8Object m_base;
        protected object m_holder;
        protected V8 m_v8;

        /// <summary>
        /// create weak property
        /// </summary>
        protected void AttachWeak()
        {
            // The getter always yields null. A write converts the value to a boolean and forwards
            // it to SetWeak. The null check covers writes that arrive after OnDetach has cleared
            // m_base.
            const string name = "weak";
            m_callback.AddProperty(name, () => { return null; },
                w =>
                {
                    var b = Convert.ToBoolean(w);
                    if (m_base != null) m_base.SetWeak(b);
                });
            m_base.AddProperty(name, false);
            // call detach
            m_callback.AddDetach(OnDetach); 
        }

        public V8ObjectImp(V8 v8)
        {
            // Order matters: AttachWeak uses m_base and m_callback, so both must exist first. The
            // callback is set before the holder is recorded.
            m_v8 = v8;
            m_base = v8.CreateObject();
            m_callback = new V8CallbackImp(v8);
            m_base.SetCallback(m_callback);
            m_base.SetHolder(this);
            AttachWeak();
        }

        public V8ObjectImp(V8 v8, object holder)
        {
            m_v8 = v8;
            m_base = v8.CreateObject();
            m_callback = new V8CallbackImp(v8);
            m_base.SetCallback(m_callback);
            m_base.SetHolder(this);
            // Unlike the one-argument constructor, this one stores a holder. OnDetach only has
            // work to do when a holder is set, either here or through a later SetHolder.
            SetHolder(holder);
            AttachWeak();
        }

        /// <summary>
        /// Sets a value on the script object
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="val">value</param>
        public void Set(string name, object val)
        {
            m_base.Set(name, val);
        }

        /// <summary>
        /// bind v8 object to prototype
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="obj">v8 javascript interface class wrapper</param>
        public void Attach(string name, V8ObjectImp obj)
        {
            // Links the other wrapper's script object, not the wrapper itself, under name.
            m_base.Attach(name, obj.m_base);
        }

        public delegate void setter(object value);
        public delegate object getter();
        public void Property(string name, getter get, setter set = null)
        {
            // The flag is true only when no setter is given: Property("x", get) passes true,
            // Property("x", get, set) passes false. AttachWeak passes false for "weak".
            m_base.AddProperty(name, (set == null));
            m_callback.AddProperty(name, () => { return get(); }, (v) => { set(v); });
        }

        public delegate object method_m0();
        public void Method(string name, method_m0 m)
        {
            m_base.AddMethod(name);
            // Each Method overload registers the name on the script object and a five-argument
            // handler. The handler passes on only as many leading arguments as the delegate takes,
            // so here a script call that supplies arguments still reaches m() with none.
            m_callback.AddMethod(name, (p1,p2,p3,p4,p5) => { return m(); });
        }

        public delegate object method_m1(object p1);
        public void Method(string name, method_m1 m)
        {
            m_base.AddMethod(name);
            m_callback.AddMethod(name, (p1,p2,p3,p4,p5) => { return m(p1); });
        }

        public delegate object method_m2(object p1, object p2);
        public void Method(string name, method_m2 m)
        {
            m_base.AddMethod(name);
            m_callback.AddMethod(name, (p1, p2, p3, p4, p5) => { return m(p1,p2); });
        }

        public delegate object method_m3(object p1, object p2, object p3);
        public void Method(string name, method_m3 m)
        {
            m_base.AddMethod(name);
            m_callback.AddMethod(name, (p1, p2, p3, p4, p5) => { return m(p1, p2, p3); });
        }

        public delegate object method_m4(object p1, object p2, object p3, object p4);
        public void Method(string name, method_m4 m)
        {
            m_base.AddMethod(name);
            m_callback.AddMethod(name, (p1,p2,p3,p4,p5) => { return m(p1,p2,p3,p4); });
        }

        public delegate object method_m5(object p1, object p2, object p3, object p4, object p5);
        public void Method(string name, method_m5 m)
        {
            m_base.AddMethod(name);
            m_callback.AddMethod(name, (p1, p2, p3, p4, p5) => { return m(p1, p2, p3, p4, p5); });
        }

        /// <summary>
        /// javascript object class object
        /// </summary>
        /// <returns></returns>
        public V8Object Base()
        {
            return m_base;
        }

        public object GetHolder()
        {
            return m_holder;
        }

        public void SetHolder(object h)
        {
            m_holder = h;
            try
            {
                // A holder that is not a DependencyObject makes the cast throw. The exception is
                // swallowed, and the holder is kept without being attached. A null holder casts to
                // null and is skipped.
                DependencyObject ob = (DependencyObject)h;
                if (ob != null)
                    V8ObjectAttached.Attach(ob, this);
            }
            catch (Exception) { }
        }

        public object CallMethod(string name, Array parms)
        {
            // Invokes a function on the script object by name; WPFSelector calls "selected" this
            // way.
            return m_base.CallMethod(name, parms);
        }

        protected void OnDetach()
        {
            // Does work only when a holder was set: it removes the element-to-wrapper link and
            // drops the script object, the callback and the holder.
            if (m_holder != null)
            {
                V8ObjectAttached.Clear(m_holder);
                m_base = null;
                m_holder = null;
                m_callback = null;
            }
        }

    }
}
