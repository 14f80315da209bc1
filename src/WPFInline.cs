/*
 * Publishes BaselineAlignment as "baselineAlignment", read and written as the enum name through
 * its converter, for example "Superscript".
 */
using System.Windows;
using System.Windows.Documents;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFInline<T> where T : Inline
    {
        public WPFInline(V8ObjectImp o, T e, V8 v8)
        {
            Property.Converted<BaselineAlignment>.Attach(o, new Property.Accessor<BaselineAlignment>(e, "BaselineAlignment"), "baselineAlignment", v8);
        }
    }
}
