/*
 * Direction a layout flows in: horizontal, vertical, or Ignore.
 */
namespace Jalnora.Generators.Tools.UIGenerator
{
    public enum LayoutFlow
    {
        Horizontal,
        Vertical,
        Ignore
    }
}
