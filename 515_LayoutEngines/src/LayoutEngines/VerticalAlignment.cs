/*
 * Lists three vertical alignments; Top comes first, so it is the enum's default value.
 */
namespace LayoutEngines
{
   public enum VerticalAlignment
   {
      Top,
      Bottom,
      Middle,
   }
}
