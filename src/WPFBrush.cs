using System.Windows.Media;

namespace valratia.plugin.net.bridge.UI
{
    /// <summary>
    /// Converts brushes between WPF and script: a brush reads as its wrapper, and a wrapper or a
    /// brush string ("Red", "#FF0000") is written as a brush.
    /// </summary>
    public static class WPFBrush
    {
        public static object MakeBrush(Brush b, V8 v8)
        {
            return Property.Base.Wrap(b, v8);
        }

        public static Brush MakeBrush(object b)
        {
            if (b == null) return null;
            var w = b as V8ObjectImp;
            if (w != null) return (Brush)w.GetHolder();
            return (Brush)new BrushConverter().ConvertFromString(b.ToString());
        }
    }
}
