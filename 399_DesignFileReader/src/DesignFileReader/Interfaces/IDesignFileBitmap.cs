/*
 * Declares a bitmap layer with an image reference and a slice flag.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileBitmap : IDesignFileRectangle
    {
       string ImageRef { get; }
        bool IsSlice { get; }
    }
}
