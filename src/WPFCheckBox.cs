/*
 * Creates a CheckBox and wraps it for script by running each control-layer helper, from framework
 * element to button base, on the same wrapper.
 */
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFCheckBox
    {
        protected V8 m_v8;

        public static V8ObjectImp Create(V8 v8)
        {
            var c = new CheckBox();
            var o = new V8ObjectImp(v8, c);
            new WPFFrameworkElement<CheckBox>(o, c, v8);
            new WPFContentControl<CheckBox>(o, c, v8);
            new WPFControl<CheckBox>(o, c, v8);
            new WPFToggleButton<CheckBox>(o, c, v8);
            new WPFButtonBase<CheckBox>(o, c, v8);
            return o;
        }
    }
}
