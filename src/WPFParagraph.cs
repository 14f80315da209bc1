/*
 * Wraps a Paragraph with the text, block, content and framework content element layers. It adds
 * "indent" for the first-line TextIndent and an "inlines" collection over its Inlines.
 */
using System;
using System.Windows.Documents;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFParagraph
    {
        protected V8 m_v8;

        public static V8ObjectImp Create(V8 v8)
        {
            var par = new Paragraph();
            var o = new V8ObjectImp(v8, par);
            new WPFTextElement<Paragraph>(o, par, v8);
            new WPFBlock<Paragraph>(o, par, v8);
            new WPFContentElement<Paragraph>(o, par, v8);
            new WPFFrameworkContentElement<Paragraph>(o, par, v8);
            o.Property("indent", () => { return par.TextIndent; },
                i => { par.TextIndent = Convert.ToDouble(i); });
            Property.Collection<System.Windows.Documents.Inline>.Attach(o, par.Inlines, "inlines", v8);
            return o;
        }
    }
}
