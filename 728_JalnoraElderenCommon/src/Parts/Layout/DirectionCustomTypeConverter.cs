/*
 * Lists every Direction value as a standard value except BackSlant and None, so editors that offer
 * a drop-down of standard values show neither of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	public class DirectionCustomTypeConverter : EnumConverter
	{
		public DirectionCustomTypeConverter(Type type) : base(type) { }
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			List<Direction> values = new List<Direction>();
			foreach (Direction item in base.GetStandardValues(context))
			{
				// Only the offered list is filtered; conversion from text is inherited from
				// EnumConverter unchanged.
				if (item != Direction.BackSlant && item != Direction.None)
					values.Add(item);
			}
			return new TypeConverter.StandardValuesCollection(values);
		}
	}
}
