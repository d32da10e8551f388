using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Cache;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
	/// <summary>
	/// Container class to keep the range apply to the value.
	/// </summary>
	[Serializable()]
	public class ParameterValueRangeData
	{
		#region Fields

		/// <summary>
		/// A type code compared against the parameter type. The XmlType rule uses 128 together with
		/// a list of string values.
		/// </summary>
		private int m_ApplyToType;
		private string[] m_Values;
		private int m_MinValue;
		private int m_MaxValue;

		#endregion

		#region Properties

		/// <summary>
		/// Apply to represent the type to which apply this range.
		/// </summary>
		public int ApplyToType
		{
			get
			{
				return m_ApplyToType;
			}
			set
			{
				m_ApplyToType = value;
			}
		}

		/// <summary>
		/// List of values to apply the range.
		/// </summary>
		/// <remarks>When the register type is VALUE, here there will be the picture values to update in the registry.</remarks>
		[XmlArrayItem(ElementName = "Value")]
		[XmlArray]
		public string[] Values
		{
			get { return m_Values; }
			set { m_Values = value; }
		}

		/// <summary>
		/// These bounds stay 0 when the XML leaves them out, as it does in the XmlType rule; ranges
		/// given as a value list keep both at 0.
		/// </summary>
		public int MinValue
		{
			get { return m_MinValue; }
			set { m_MinValue = value; }
		}

		public int MaxValue
		{
			get { return m_MaxValue; }
			set { m_MaxValue = value; }
		}

		#endregion
	}
}
