/*
 * Declares a node that dispatches itself to a visitor's matching method.
 */
namespace DesignFileReader.Interfaces
{
    public interface IVisitable
    {
        void Accept(IVisitor visitor);
    }
}
