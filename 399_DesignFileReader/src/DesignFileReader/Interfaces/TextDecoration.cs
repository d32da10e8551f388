/*
 * Lists the line decorations and the blink effect that text can carry.
 */
namespace DesignFileReader.Interfaces
{
    public enum TextDecoration
    {
        None, Underline, Overline, Line_Through, Blink
    }
}
