/*
 * Lets FontStyle properties be read and written as style-name strings, such as "Italic".
 */
namespace valratia.plugin.net.bridge.UI.Property
{
    public class FontStyle : Converted<System.Windows.FontStyle>
    {
    }
}
