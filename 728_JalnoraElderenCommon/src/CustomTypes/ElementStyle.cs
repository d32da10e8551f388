using Jalnora.Elderen.Common.Converters;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System;


namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ElementStyleCommonConverter))]
	public class ElementStyle
	{
		public static readonly ElementStyle Style100Percent = new ElementStyle { Unit = ElementStyleUnit.Percent, Value = 100 };
		/// <summary>
		/// Insert adds this very instance to collections, so changing its Value or Unit changes
		/// every slot that holds it.
		/// </summary>
		public static readonly ElementStyle StylePlatformDefault = new ElementStyle { Unit = ElementStyleUnit.PlatformDefault };

		private decimal m_Value;

		public decimal Value 
		{ 
			get 
			{ 
				return m_Value; 
			} 
			// Truncates toward zero: 12.349 becomes 12.34 and -1.239 becomes -1.23. Values beyond
			// about 21474836.47 in magnitude make the int cast throw OverflowException.
			set 
			{
				// If a number with more than 2 decimals is inserted, we store only the first two, so that it stays coherent during serialization.
				m_Value = (int)(value * 100) / 100m; 
			} 
		}


		public ElementStyleUnit Unit { get; set; }

		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;

			ElementStyle other = (obj as ElementStyle);
			if (other == null)
				return false;

			return this.Value == other.Value && this.Unit == other.Unit;
		}

		public override int GetHashCode()
		{
			return Value.GetHashCode() ^ Unit.GetHashCode();
		}
	}
}
