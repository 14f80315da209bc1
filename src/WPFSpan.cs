/*
 * Wraps a new WPF Span for script use with the shared text, inline and content bindings, plus an
 * "inlines" list tied directly to span.Inlines, so children added from script appear inside the
 * span.
 */
using System;
using System.Windows.Documents;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFSpan
    {
        public static V8ObjectImp Create (V8 v8)
        {
            Span span = new Span ();
            V8ObjectImp objspan = new V8ObjectImp (v8, span);

            new WPFTextElement<Span> (objspan, span, v8);
            new WPFInline<Span> (objspan, span, v8);
            new WPFContentElement<Span> (objspan, span, v8);
            new WPFFrameworkContentElement<Span> (objspan, span, v8);

            Property.Collection<Inline>.Attach (objspan, span.Inlines, "inlines", v8);

            return objspan;
        }
    }
}
