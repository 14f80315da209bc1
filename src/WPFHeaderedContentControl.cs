/*
 * Publishes Header as "header", with the same wrapping as content: an element reads as its
 * wrapper, and any other value is unchanged.
 */
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFHeaderedContentControl<T> where T : HeaderedContentControl
    {
        public WPFHeaderedContentControl(V8ObjectImp o, T e, V8 v8)
        {
            Property.Base.Attach(o, new Property.Accessor<object>(e, "Header"), "header", v8);
        }
    }
}
