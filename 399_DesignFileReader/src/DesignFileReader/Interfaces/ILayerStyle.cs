/*
 * Declares a shared layer style with border width and color, four corner radii, background color
 * and an optional gradient.
 */
namespace DesignFileReader.Interfaces
{
    public interface ILayerStyle : IStyle
    {
        long GetBorderWidth();

        string GetBorderColor();

        double GetTopLeftCornerRadius();

        double GetTopRightCornerRadius();

        double GetBottomLeftCornerRadius();

        double GetBottomRightCornerRadius();


        string GetBackgroundColor();

        Gradient? GetGradient();
    }
}
