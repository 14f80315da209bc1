/*
 * Lets TextAlignment properties be read and written as alignment-name strings, such as "Center".
 */
namespace valratia.plugin.net.bridge.UI.Property
{
    public class TextAlignment : Converted<System.Windows.TextAlignment>
    {
    }
}
