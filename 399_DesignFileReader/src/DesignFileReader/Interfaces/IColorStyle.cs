/*
 * Declares a named style that supplies a single color value.
 */
namespace DesignFileReader.Interfaces
{
    public interface IColorStyle : IStyle
    {
        string GetColor();
    }
}
