/*
 * Builds a script object around a new WPF BlockUIContainer, layers the shared element bindings
 * onto it, and exposes the container's single Child as a "child" property.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFBlockUIContainer
    {
        public static V8ObjectImp Create (V8 v8)
        {
            BlockUIContainer block = new BlockUIContainer ();
            V8ObjectImp objblock = new V8ObjectImp (v8, block);

            // These helper instances are not stored anywhere, so whatever they add to objblock
            // must happen inside their constructors.
            new WPFFrameworkContentElement<BlockUIContainer> (objblock, block, v8);
            new WPFBlock<BlockUIContainer> (objblock, block, v8);
            new WPFTextElement<BlockUIContainer> (objblock, block, v8);
            new WPFContentElement<BlockUIContainer> (objblock, block, v8);

            Property.Base.Attach ( objblock,  new Property.Accessor<Object>(block, "Child"), "child", v8 );

            return objblock;
        }
    }
}
