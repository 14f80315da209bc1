/*
 * Wraps a new WPF LineBreak for script use. It gets only the inherited text, inline and content
 * element bindings, because a line break holds no content of its own.
 */
using System.Windows.Documents;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFLineBreak
    {
        public static V8ObjectImp Create (V8 v8)
        {
            LineBreak breaker = new LineBreak ();
            V8ObjectImp objbreaker = new V8ObjectImp (v8, breaker);

            new WPFTextElement<LineBreak> (objbreaker, breaker, v8);
            new WPFInline<LineBreak> (objbreaker, breaker, v8);
            new WPFContentElement<LineBreak> (objbreaker, breaker, v8);
            new WPFFrameworkContentElement<LineBreak> (objbreaker, breaker, v8);

            return objbreaker;
        }
    }
}
