using System.ComponentModel;

namespace Jalnora.Common.Properties
{
	// PropertyValue
	/// <summary>
	/// Represents a property value.
	/// </summary>
	public class PropertyValue
	{
		/// <summary>
		/// Stores the value of the property value.
		/// </summary>
		protected object m_value;
		/// <summary>
		/// Stores the status of the value.
		/// </summary>
		protected bool m_isDefault;
		
		/// <summary>
		/// Instantiate a new PropertyValue with a null value and a true default value.
		/// </summary>
		public PropertyValue() : this(null, true)
		{
		}

		/// <summary>
		/// Instantiate a new PropertyValue with a value and a false default value.
		/// </summary>
		/// <param name="value">The value.</param>
		public PropertyValue(object value) : this(value, false)
		{
		}

		/// <summary>
		/// Instatiante a new PropertyValue with a value and a default value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="isDefault">True of it's a default property.</param>
		public PropertyValue(object value, bool isDefault)
		{
			// The value and the default flag are independent; nothing stops a non-null value from
			// being marked as default.
			this.m_value = value;
			this.m_isDefault = isDefault;
		}

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public object Value
		{
			get
			{
				return this.m_value;
			}
			set
			{
				// Setting Value leaves IsDefault unchanged, so callers must update the flag
				// themselves.
				this.m_value = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the value is the default value.
		/// </summary>
		public bool IsDefault
		{
			get
			{
				return this.m_isDefault;
			}
			set
			{
				this.m_isDefault = value;
			}
		}

		/// <summary>
		/// Represents a standard default value.
		/// </summary>
		public static PropertyValue DefaultValue = new PropertyValue(null, true);
	}
}
