/*
 * Lets Thickness properties be read and written as strings such as "1,2,3,4".
 */
namespace valratia.plugin.net.bridge.UI.Property
{
    public class Thickness : Converted<System.Windows.Thickness>
    {
    }
}
