/*
 * Marks whether a unit's integer Value is absolute or a percentage.
 */
namespace LayoutEngines
{
   public enum UnitType
   {
      Absolute,
      Percent
   }
}
