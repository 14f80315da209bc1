/*
 * Publishes Content as "content". An element reads as its wrapper, and a written wrapper is
 * unwrapped to its element.
 */
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFContentControl<T> where T : ContentControl
    {
        public WPFContentControl(V8ObjectImp o, T e, V8 v8)
        {
            Property.Base.Attach(o, new Property.Accessor<object>(e, "Content"), "content", v8);
        }
    }
}
