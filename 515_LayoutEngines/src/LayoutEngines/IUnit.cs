/*
 * Pairs an integer Value with a UnitType, and offers a ToString overload taking a flag.
 */
namespace LayoutEngines
{
   public interface IUnit
   {
      UnitType UnitType { get; set; }
      int Value { get; set; }

      string ToString(bool importForWeb);
   }
}
