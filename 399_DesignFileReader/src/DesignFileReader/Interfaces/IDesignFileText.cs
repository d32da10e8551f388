/*
 * Declares a text layer with its caption, sizing behaviour and case transformation.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileText : IDesignFileObject
    {
        string Caption { get; }

        TextBehaviour TextBehaviour { get; }

        TextTransformation Transformation { get; }
    }
}
