/*
 * Wraps a RadioButton with the same layers as a check box. It adds "group", which writes GroupName
 * from the value's string form; WPF radio buttons that share a group name are mutually exclusive.
 */
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFRadioButton
    {
        protected V8 m_v8;

        public static V8ObjectImp Create(V8 v8)
        {
            var b = new RadioButton();
            var o = new V8ObjectImp(v8, b);
            new WPFFrameworkElement<RadioButton>(o, b, v8);
            new WPFContentControl<RadioButton>(o, b, v8);
            new WPFControl<RadioButton>(o, b, v8);
            new WPFToggleButton<RadioButton>(o, b, v8);
            new WPFButtonBase<RadioButton>(o, b, v8);
            // group name
            o.Property("group", () => { return b.GroupName; },
                g => { b.GroupName = g.ToString(); });
            return o;
        }
    }
}
