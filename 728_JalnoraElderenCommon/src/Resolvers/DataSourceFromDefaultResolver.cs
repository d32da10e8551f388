/*
 * Inherits a data-source-from setting, whose name each subclass gives, from the attribute parent,
 * or else from the control parent. An SDWheel user control inherits only from a parent with the
 * same control type. Without a usable inherited value, SDWheel defaults to "Values" when
 * enumerated or "Range" otherwise, and other controls get null and false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	abstract class DataSourceFromDefaultResolver : IDefaultResolver
	{
		protected abstract string DataSourceFromProperty { get; }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			int controlType = properties.GetPropertyValue<int>("ControlType");
			var controlTypeControlInfo = CalroRaServices.UserControlsManager.GetControlInfoById(Jalnora.Architecture.Common.Converters.ConverterHelper.GetModelFromObject(properties), controlType);
			bool isSDWheel = controlTypeControlInfo.ValidControl && controlTypeControlInfo.Name == "SDWheel";
			object parentValue = AttParentResolver.Instance.GetParent(properties, DataSourceFromProperty) ?? 
												ControlParentResolver.Instance.GetParent(properties, DataSourceFromProperty);
			if (parentValue != null)
			{
				// The parent's ControlType is unboxed to int, so the parent must expose it as an
				// int.
				int parentControlType = (int)PropertyAccessor.GetValue(parentValue, "ControlType");
				if (!isSDWheel || controlType == parentControlType)
				{
					value = PropertyAccessor.GetValue(parentValue, DataSourceFromProperty);
					if (value != null)
					{
						var propValue = PropertiesObject.GetFrom(properties);
						// An inherited value is kept only when there is no PropertiesObject or
						// when its descriptor accepts the value. Otherwise the SDWheel fallback or
						// null applies.
						if (propValue == null ||  (propValue.GetPropertyDescriptor(DataSourceFromProperty).IsValidValue(value)))
							return true;
					}
				}
			}
			if (isSDWheel)
			{
				value = properties.GetPropertyValue<bool>("IsEnumerated") ? "Values" : "Range";
				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { "ControlType" };
		}
	}

	class DataSourceFromDynComboDefaultResolver : DataSourceFromDefaultResolver
	{
		protected override string DataSourceFromProperty
		{
			get { return "DataSourceFrom"; }
		}
	}

	class DataSourceFromEditDefaultResolver : DataSourceFromDefaultResolver
	{
		protected override string DataSourceFromProperty
		{
			get { return "DataSourceFromEdit"; }
		}
	}
}
