/*
 * Contract for a named control with a class, a read-only visibility flag and an IsNull flag.
 */
namespace Jalnora.Generators.Metadata.WWSD
{
    public interface IControl
    {
        string ControlName { get; set; }
        string Class { get; set; }
        bool IsVisible { get; }

        bool IsNull { get; }
    }
}
