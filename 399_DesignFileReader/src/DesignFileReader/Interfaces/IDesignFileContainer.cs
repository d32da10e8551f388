/*
 * Declares a design object that holds children and has a background color, a background image and
 * a ContainerCreated flag.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileContainer : IDesignFileObject, IDesignParent
    {
        string GetBackgroundColor();
        string GetBackgroundImage();
        bool ContainerCreated { get; set; }

    }

}
