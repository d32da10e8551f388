/*
 * Declares the identity of a shared style: its ID, name and parent style ID.
 */
namespace DesignFileReader.Interfaces
{
    public interface IStyle
    {
        string Id { get; }

        string Name { get; set; }

        string ParentStyleId { get; set; }
    }
}
