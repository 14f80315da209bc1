/*
 * Lets FillRule properties be read and written as enum-name strings.
 */
namespace valratia.plugin.net.bridge.UI.Property
{
    public class FillRule : Converted<System.Windows.Media.FillRule>
    {
    }
}
