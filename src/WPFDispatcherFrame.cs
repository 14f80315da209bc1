/*
 * Exposes a DispatcherFrame so script can run a nested message loop with "Run" and end it by
 * setting "continue" to false. PushFrame returns only when Continue becomes false.
 */
using System;
using System.Windows.Threading;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFDispatcherFrame
    {
        public static V8ObjectImp Create(V8 v8)
        {
            // The true argument makes the frame exit when all frames are asked to exit.
            var f = new DispatcherFrame(true);
            var o = new V8ObjectImp(v8, f);
            o.Property("continue", () => { return f.Continue; },
                c => { f.Continue = Convert.ToBoolean(c); });
            // Run
            o.Method("Run", () => { Dispatcher.PushFrame(f); return null; });
            return o;
        }
    }
}
