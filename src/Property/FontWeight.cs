/*
 * Lets FontWeight properties be read and written as weight-name strings, such as "Bold".
 */
namespace valratia.plugin.net.bridge.UI.Property
{
    public class FontWeight : Converted<System.Windows.FontWeight>
    {
    }
}
