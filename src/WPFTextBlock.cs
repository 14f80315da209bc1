/*
 * Wraps a TextBlock. TextBlock is not a TextElement, so the font and brush properties that
 * WPFTextElement provides are registered here directly against the block. Two pairs of names share
 * one getter and setter each: "wrap" with "textWrapping", and "hypher" with "hyphenation". A write
 * through either name of a pair is seen through both.
 */
using System;
using System.Windows.Controls;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFTextBlock
    {
        /// <summary>
        /// Registers the TextWrapping mapping under the given name. NoWrap, Wrap and
        /// WrapWithOverflow read as "nowrap", "wrap" and "wrapWithOverflow". Writes must match
        /// those exact strings and ignore anything else; for example, "noWrap" leaves the setting
        /// unchanged.
        /// </summary>
        private static void wrap(V8ObjectImp obj, TextBlock block, string name)
        {
            obj.Property(name,
                () =>
                {
                    switch (block.TextWrapping)
                    {
                        case System.Windows.TextWrapping.NoWrap:
                            return "nowrap";
                        case System.Windows.TextWrapping.Wrap:
                            return "wrap";
                        case System.Windows.TextWrapping.WrapWithOverflow:
                            return "wrapWithOverflow";
                        default:
                            break;
                    }
                    return "unknown";
                },
                (w) =>
                {
                    switch (w.ToString())
                    {
                        case "nowrap":
                            block.TextWrapping = System.Windows.TextWrapping.NoWrap;
                            break;
                        case "wrap":
                            block.TextWrapping = System.Windows.TextWrapping.Wrap;
                            break;
                        case "wrapWithOverflow":
                            block.TextWrapping = System.Windows.TextWrapping.WrapWithOverflow;
                            break;
                    }
                });
        }

        public static V8ObjectImp Create(V8 v8)
        {
            var block = new TextBlock();
            var o = new V8ObjectImp(v8, block);
            new WPFFrameworkElement<TextBlock>(o, block, v8);
            Property.Collection<System.Windows.Documents.Inline>.Attach(o, block.Inlines, "inlines", v8);
            // Writes store the value's string form, so the number 5 becomes the text "5".
            o.Property("text", () => { return block.Text; },
                t => { block.Text = t.ToString(); });
            // Both names read and write the same TextWrapping value.
            wrap(o, block, "wrap");
            wrap(o, block, "textWrapping");
            Property.TextAlignment.Attach(o, new Property.Accessor<System.Windows.TextAlignment>(block, "TextAlignment"), "textAlignment", v8);
            // textElement
            o.Property("fontSize", () => { return block.FontSize; },
                s => { block.FontSize = System.Convert.ToDouble(s); });
            // The getter returns the FontFamily object, while the setter takes a family name and
            // builds a new FontFamily from its string form.
            o.Property("fontFamily", () => { return block.FontFamily; },
                s => { block.FontFamily = new System.Windows.Media.FontFamily(s.ToString()); });
            Property.FontStretch.Attach(o, new Property.Accessor<System.Windows.FontStretch>(block, "FontStretch"), "fontStretch", v8);
            Property.FontStyle.Attach(o, new Property.Accessor<System.Windows.FontStyle>(block, "FontStyle"), "fontStyle", v8);
            Property.FontWeight.Attach(o, new Property.Accessor<System.Windows.FontWeight>(block, "FontWeight"), "fontWeight", v8);
            // Reads wrap the current brush for script through the MakeBrush overload that takes
            // v8; writes use the overload without it.
            o.Property("background", () => { return WPFBrush.MakeBrush(block.Background, v8); },
                b => { block.Background = WPFBrush.MakeBrush(b); });
            o.Property("foreground", () => { return WPFBrush.MakeBrush(block.Foreground, v8); },
                b => { block.Foreground = WPFBrush.MakeBrush(b); });
            Property.Thickness.Attach(o, new Property.Accessor<System.Windows.Thickness>(block, "Padding"), "padding", v8);
            o.Property("hypher",
                () => { return block.IsHyphenationEnabled; },
                (h) => { block.IsHyphenationEnabled = Convert.ToBoolean(h); });
            o.Property("hyphenation",
                () => { return block.IsHyphenationEnabled; },
                (h) => { block.IsHyphenationEnabled = Convert.ToBoolean(h); });
            return o;
        }
    }
}
