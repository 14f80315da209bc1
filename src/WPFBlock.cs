/*
 * Publishes a flow-document Block's margin, padding and text alignment to its script object as
 * converter strings.
 */
using System.Windows;
using System.Windows.Documents;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFBlock<T> where T : Block
    {
        public WPFBlock(V8ObjectImp o, T e, V8 v8)
        {
            // Accessor finds the property by reflection, so the string must match the .NET
            // property name exactly.
            Property.Thickness.Attach(o, new Property.Accessor<Thickness>(e, "Margin"), "margin", v8);
            Property.Thickness.Attach(o, new Property.Accessor<Thickness>(e, "Padding"), "padding", v8);
            Property.TextAlignment.Attach(o, new Property.Accessor<TextAlignment>(e, "TextAlignment"), "textAlignment", v8);
        }
    }
}
