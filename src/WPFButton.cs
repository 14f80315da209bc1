/*
 * Creates a WPF Button wrapped in a script object, applies the shared element, control and
 * button-base bindings, then adds the two flags that only buttons have.
 */
using System;
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFButton
    {
        protected V8 m_v8;

        public static V8ObjectImp Create (V8 v8)
        {
            Button button = new Button ();
            V8ObjectImp objbutton = new V8ObjectImp (v8, button);

            new WPFFrameworkElement<Button> (objbutton, button, v8);
            new WPFContentControl<Button> (objbutton, button, v8);
            new WPFControl<Button> (objbutton, button, v8);
            new WPFButtonBase<Button> (objbutton, button, v8);

            // Setters go through Convert.ToBoolean, so 1 or "true" sets the flag and 0 or "False"
            // clears it, while any other string throws FormatException.
            objbutton.Property ("default", () => (button.IsDefault), (object d) => { button.IsDefault = Convert.ToBoolean (d); });
            objbutton.Property ("cancel", () => (button.IsCancel), (object d) => { button.IsCancel = Convert.ToBoolean (d); });

            return objbutton;
        }
    }
}
