/*
 * Enumerations for fill kinds and pattern-fill modes with explicit integer values; the fill types
 * jump from 1 straight to 4.
 */
namespace DesignFileReader.SketchModel
{
    public enum FillType
    {
        Color = 0,
        Gradient = 1,
        Pattern = 4
    }

    public enum PatternFillType
    {
        Tile = 0,
        Fill = 1,
        Stretch = 2,
        Fit = 3
    }
}
