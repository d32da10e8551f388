using Jalnora.Common.Helpers;
using System.Resources;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Encapsulates a PropertyBag property, to transform its value between two types.
	/// </summary>
	public abstract class PropertyWrapper<BaseType, WrapperType> : IPropertyWrapper
	{
		private readonly string m_Name, m_BasePropName;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="basePropName"></param>
		public PropertyWrapper(string name, string basePropName)
		{
			m_Name = name;
			m_BasePropName = basePropName;
		}

		/// <summary>
		/// Converts the base value to the wrapper value.
		/// </summary>
		/// <param name="properties"></param>
		/// <param name="baseValue"></param>
		/// <returns></returns>
		protected abstract WrapperType ConvertFromBase(IPropertyBag properties, BaseType baseValue);

		/// <summary>
		/// Converts the wrapper value to the base value.
		/// </summary>
		/// <param name="properties"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected abstract BaseType ConvertToBase(IPropertyBag properties, WrapperType value);

		#region IPropertyWrapper Members

		/// <summary>
		/// Gets the name which defines the wrapped property.
		/// </summary>
		public string Name => m_Name;

		/// <summary>
		/// Gets the name of the base property in the property bag.
		/// </summary>
		public string BaseName => m_BasePropName;

		/// <summary>
		/// Gets the value of the property base in the <paramref name="properties"/> property bag.
		/// </summary>
		/// <param name="properties"></param>
		/// <returns></returns>
		public object GetValue(IPropertyBag properties)
		{
			// A missing base value reaches ConvertFromBase as default(BaseType).
			BaseType baseVal = properties.GetPropertyValue<BaseType>(m_BasePropName);
			return ConvertFromBase(properties, baseVal);
		}

		/// <summary>
		/// Sets the value in the <paramref name="properties"/> property bag.
		/// </summary>
		/// <param name="properties"></param>
		/// <param name="value"></param>
		public void SetValue(IPropertyBag properties, object value)
		{
			// A value not of WrapperType throws InvalidCastException; a null value throws when
			// WrapperType is a value type.
			BaseType baseVal = ConvertToBase(properties, (WrapperType)value);
			// Writes through the bag, so the base property is no longer default after any set,
			// even one equal to its default.
			properties.SetPropertyValue(m_BasePropName, baseVal);
		}

		#endregion
	}
}
