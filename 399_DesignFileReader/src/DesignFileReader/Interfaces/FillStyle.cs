/*
 * Enumerates the ways an image fill can be fitted into its shape.
 */
namespace DesignFileReader.Interfaces
{
    public enum FillStyle
    {
        None,
        Orignal,
        Contain,
        Cover,
        Fill,
        Tile
    }
}
