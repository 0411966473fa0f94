/*
 * Holds icon glyph codes as string constants for an icon font.
 */
namespace BrideDex.Mobile.Utils
{
    internal static class IconFont
    {
        public const string Settings = "\uF493";
    }
}
