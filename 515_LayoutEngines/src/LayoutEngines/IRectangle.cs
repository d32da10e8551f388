/*
 * Describes one laid-out rectangle: unit-based position and size, spacing, constraint flags and
 * parent. LayoutConverter resolves these against container sizes and rewrites them and Margin in
 * place.
 */
namespace LayoutEngines
{
    public interface IRectangle
    {
        string ID { get; }
        string Name { get; }
        int Tolerance { get;  }
        int Rotation { get; set; }
        IUnit X { get; set; }
        IUnit Y { get; set; }
        IUnit Width { get; set; }
        IUnit Height { get; set; }
        ISpacing Margin { get; set; }
        ISpacing Padding { get; set; }
        Constraints Constraints { get; set; }
        VerticalAlignment VerticalAlignment { get; set; }
        HorizontalAlignment HorizontalAlignment { get; set; }
        IRectangleContainer Parent { get; set; }
    }
}
