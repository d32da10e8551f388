/*
 * Defines four integer offsets, one per edge, starting at Top and going clockwise.
 */
namespace LayoutEngines
{
   public interface ISpacing
   {
      int Top { get; set; }
      int Right { get; set; }
      int Bottom { get; set; }
      int Left { get; set; }
   }
}
