/*
 * Wraps a Section with the text and block element layers and exposes its Blocks collection as
 * "blocks", so script can fill a section with paragraphs and other blocks.
 */
using System.Windows.Documents;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFSection
    {
        protected V8 m_v8;

        public static V8ObjectImp Create(V8 v8)
        {
            var sec = new Section();
            var o = new V8ObjectImp(v8, sec);
            new WPFTextElement<Section>(o, sec, v8);
            new WPFBlock<Section>(o, sec, v8);
            new WPFContentElement<Section>(o, sec, v8);
            new WPFFrameworkContentElement<Section>(o, sec, v8);
            Property.Collection<Block>.Attach(o, sec.Blocks, "blocks", v8);
            return o;
        }
    }
}
