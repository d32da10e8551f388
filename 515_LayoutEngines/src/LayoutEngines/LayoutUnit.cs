/*
 * Represents a layout length that is either absolute or a percentage of a parent size. The factory
 * methods clamp their input: absolute values have a floor of 0 and percentages are held to 0–100,
 * with doubles rounded half away from zero first. GetComputedMagnitude turns a unit into a
 * concrete size against its parent, and Sum uses it whenever two units of different types are
 * combined.
 */
using System;

namespace LayoutEngines
{
	public class LayoutUnit : IUnit 
	{
		public const int TOLERANCE = 4;
		public LayoutUnit(UnitType type, int value)
		{
			this.UnitType = type;
			this.Value = value;
		}
		public int Value { get; set; }

		public UnitType UnitType {get; set;}

		/// <summary>
		/// Percent is resolved as value*parent/100 with integer division, e.g. 50 of 200 gives 100;
		/// parent zero or below gives 0.
		/// </summary>
		public static int GetComputedMagnitude(IUnit value, int parentValue)
		{
			if (value.UnitType ==  UnitType.Absolute)
				return value.Value;
			else if (parentValue > 0)
				return (value.Value * parentValue) / 100;
			else
				return 0;
		}

		/// <summary>
		/// Units of the same type add without resolving, and the public constructor skips clamping,
		/// so 70% plus 50% gives 120%. Mixed types resolve to absolute against the parent: 30% plus
		/// 20 with a parent of 200 gives 60 + 20 = 80.
		/// </summary>
		public static IUnit Sum(IUnit a, IUnit b, int parentValue)
		{
			if (a.UnitType == b.UnitType)
				return new LayoutUnit(a.UnitType, a.Value + b.Value);
			else
				return new LayoutUnit(UnitType.Absolute, GetComputedMagnitude(a, parentValue)+ GetComputedMagnitude(b, parentValue));
		}

		public static LayoutUnit Absolute (int value) 
		{
			// A negative input recurses with 0, so it yields Absolute 0.
			if( value < 0 ) 
				return LayoutUnit.Absolute (0);
			else 
				return new LayoutUnit(UnitType.Absolute, value);
		}

		public static LayoutUnit Percentage (int value) 
		{
			// Out-of-range values recurse with the nearest bound, so 150 becomes 100% and -5
			// becomes 0%.
			if (value > 100)
				return LayoutUnit.Percentage (100);

			if (value < 0)
				return LayoutUnit.Percentage (0);
		
			return new LayoutUnit(UnitType.Percent, value);
		}

		public static LayoutUnit Percentage(double value)
		{
			return LayoutUnit.Percentage(LayoutUnit.Round(value));
		}

		public static LayoutUnit Absolute (double value)
		{
			return LayoutUnit.Absolute(LayoutUnit.Round(value));
		}

		public static int Round(double value)
		{
			// Midpoints round away from zero, so 2.5 gives 3 and -2.5 gives -3.
			return (int)Math.Round(value, MidpointRounding.AwayFromZero);
		}

		public override string ToString()
		{
			return String.Format("{0}{1}", this.Value, this.UnitType == UnitType.Percent ? "%" : "");		
		}
	
		public string ToString(bool outputForWeb)
		{
			// Percent always gets "%". Otherwise the suffix is "px" when outputForWeb is true and
			// "dip" when it is false.
			return String.Format("{0}{1}", Value, this.UnitType == UnitType.Percent ? "%" : outputForWeb ? "px" : "dip");		
		}
	}
}
