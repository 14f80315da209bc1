using System;
using StubHost;
using valratia.plugin.net.bridge.UI;

namespace Example
{
    /// <summary>
    /// Does the host's part: starts the library on the stand-in engine, then works through the
    /// "wpf" global as a script would.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var v8 = new StubEngine();
            WPFFactory.Create(v8);
            var wpf = v8.Global("wpf");

            var point = (StubObject)wpf.Call("Point");
            point.Write("x", 12.5);
            point.Write("y", 40);
            Console.WriteLine("point: x=" + point.Read("x") + " y=" + point.Read("y"));

            var frame = (StubObject)wpf.Call("DispatcherFrame");
            frame.Write("continue", false);
            frame.Call("Run");
            Console.WriteLine("frame: Run returned");
        }
    }
}
