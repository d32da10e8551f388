/*
 * Declares a shape whose four corners each report their own radius.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignRectangle
    {
        double GetTopLeftCornerRadius();

        double GetTopRightCornerRadius();


        double GetBottomLeftCornerRadius();

        double GetBottomRightCornerRadius();

    }
}
