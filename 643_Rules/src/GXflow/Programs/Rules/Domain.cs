using System;
using System.Collections.Generic;
using System.Collections;

namespace GXflow.Programs.Rules
{
	/// <summary>
	/// DomainValue data type
	/// </summary>
	public enum BasicDataType
	{
		Numeric,
		Character,
		Boolean,
		Date,
		DateTime
	}

	/// <summary>
	/// Domain class
	/// </summary>
	public class Domain
	{
		#region Fields

		private Dictionary<string, object> m_EnumValues;

		#endregion

		#region Constructor

		public Domain(string name, string type)
		{
			this.Name = name;
			this.SetType(type);

			this.m_EnumValues = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);
		}

		public Domain(string name, BasicDataType type)
		{
			this.Name = name;
			this.Type = type;

			this.m_EnumValues = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the name
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Gets the type
		/// </summary>
		public BasicDataType Type { get; private set; }

		/// <summary>
		/// Gets an enumerator to the enumerated values
		/// </summary>
		public IEnumerable EnumeratedValues
		{
			get { return this.m_EnumValues.Values; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Adds an enumerated value
		/// </summary>
		/// <param name="name">The name</param>
		/// <param name="valueStr">The string value</param>
		public void AddEnumeratedValue(string name, string valueStr)
		{
			if (!this.m_EnumValues.ContainsKey(name))
			{
				object value = null;

				switch (this.Type)
				{
					case BasicDataType.Boolean:
						value = (valueStr.Equals("true", StringComparison.InvariantCultureIgnoreCase) ? true : false);
						break;
					case BasicDataType.Character:
						value = valueStr;
						break;
					case BasicDataType.Date:
						value = 0;
						break;
					case BasicDataType.DateTime:
						value = 0;
						break;
					case BasicDataType.Numeric:
						value = Decimal.Parse(valueStr);
						break;
				};

				this.m_EnumValues[name] = value;
			}
		}

		/// <summary>
		/// Gets an enumerated value by name
		/// </summary>
		/// <param name="name">The value name</param>
		public object GetEnumeratedValue(string name)
		{
			object value = null;

			this.m_EnumValues.TryGetValue(name, out value);

			return value;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Sets the domain data type
		/// </summary>
		/// <param name="type">The type</param>
		private void SetType(string type)
		{
			if (type == "N")
				this.Type = BasicDataType.Numeric;
			else if (type == "D")
				this.Type = BasicDataType.Date;
			else if (type == "T")
				this.Type = BasicDataType.DateTime;
			else if (type == "B")
				this.Type = BasicDataType.Boolean;
			else
				this.Type = BasicDataType.Character;
		}

		#endregion
	}
}
