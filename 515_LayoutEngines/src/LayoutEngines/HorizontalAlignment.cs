/*
 * Horizontal alignment options carried by each rectangle's HorizontalAlignment property.
 */
namespace LayoutEngines
{
    public enum HorizontalAlignment
    {
        Left,
        Right,
        Center,
        Justify
    }
}
