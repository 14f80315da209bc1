/*
 * Lets Cursor properties be read and written as cursor-name strings.
 */
namespace valratia.plugin.net.bridge.UI.Property
{
    public class Cursor : Converted<System.Windows.Input.Cursor>
    {
    }
}
