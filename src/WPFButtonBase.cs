using System.Windows.Controls.Primitives;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFButtonBase<T> where T : ButtonBase
    {
        public WPFButtonBase(V8ObjectImp o, T e, V8 v8)
        {
            // Reports each click to the script by calling its "click" method.
            e.Click += (sender, ev) => { o.CallMethod("click", new object[0]); };
        }
    }
}
