/*
 * Lets FontStretch properties be read and written as stretch-name strings.
 */
namespace valratia.plugin.net.bridge.UI.Property
{
    public class FontStretch : Converted<System.Windows.FontStretch>
    {
    }
}
