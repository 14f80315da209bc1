/*
 * Publishes IsEnabled as "enabled". Writes go through Convert.ToBoolean, so true, 1 or "true" all
 * enable the element.
 */
using System;
using System.Windows;

namespace valratia.plugin.net.bridge.UI
{
    public class WPFContentElement<T> where T : ContentElement
    {
        public WPFContentElement(V8ObjectImp o, T e, V8 v8)
        {
            o.Property("enabled", () => { return e.IsEnabled; },
                en => { e.IsEnabled = Convert.ToBoolean(en); });
        }
    }
}
