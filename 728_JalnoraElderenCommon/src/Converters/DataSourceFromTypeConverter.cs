/*
 * Lists and converts the data-source choices of a control. The base standard values are extended
 * with custom data sources declared by the control named in the same property bag's ControlType
 * property. Both conversions first try the base StandardValuesConverter. Only when it does not
 * recognise the text, and the text is one of the control's custom sources, is the string passed
 * through unchanged. GetStandardValues filters base values through the property definition's
 * resolver when one exists, then appends the control's custom sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Converters
{
	public class DataSourceFromTypeConverter : StandardValuesConverter
	{
		/// <summary>
		/// Returns the bag holding sibling properties: a custom descriptor's manager, otherwise the
		/// instance if it is a property bag, else null.
		/// </summary>
		private IPropertyBag GetPropertyBagFromContext(ITypeDescriptorContext context)
		{
			ICustomPropertyDescriptor descriptor = context.PropertyDescriptor as ICustomPropertyDescriptor;
			if(descriptor == null)
			{
				return (context.Instance as IPropertyBag);
			}
			IPropertyBag manager = descriptor.Manager;
			return manager;
		}
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if(BLServices.IsKnowledgeManagerAvailable)
			{
				string dataSourceFrom = value as string;
				// A custom source is passed through only when the base converter reports
				// "(Unknown)", meaning the value is not among its standard values.
				if(dataSourceFrom != null && ((dataSourceFrom != null) && (base.ConvertTo(context, culture, value, destinationType) as string == "(Unknown)")))
				{
					IPropertyBag manager = this.GetPropertyBagFromContext(context);
					// The sibling ControlType property picks the control. For example, a control
					// declaring a custom source "Feed" lets "Feed" through verbatim.
					ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(ConverterHelper.GetModelFromContext(context), manager.GetPropertyValue<int>("ControlType"));
					if (((controlDef != null) && controlDef.ValidControl) && controlDef.CustomDataSources.Contains(dataSourceFrom))
					{
						return dataSourceFrom;
					}
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if(BLServices.IsKnowledgeManagerAvailable)
			{
				string dataSourceFrom = value as string;
				if(dataSourceFrom != null)
				{
					string convertedDataSourceFrom = base.ConvertFrom(context, culture, value) as string;
					// Null or "(Unknown)" from the base means the text is not a standard value, so
					// the custom sources are checked.
					if(convertedDataSourceFrom == null || convertedDataSourceFrom == "(Unknown)")
					{
						IPropertyBag manager = this.GetPropertyBagFromContext(context);
						ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(ConverterHelper.GetModelFromContext(context), manager.GetPropertyValue<int>("ControlType"));
						if (((controlDef != null) && controlDef.ValidControl) && controlDef.CustomDataSources.Contains(dataSourceFrom))
						{
							return dataSourceFrom;
						}
					}
				}
			}
			return base.ConvertFrom(context, culture, value);
		}
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			StandardValuesCollection baseValues = base.GetStandardValues(context);
			// The resolver stays null when the descriptor is not custom, and then every base value
			// is kept.
			IValidResolver resolver = null;
			ICustomPropertyDescriptor descriptor = context.PropertyDescriptor as ICustomPropertyDescriptor;
			if(descriptor != null)
			{
				resolver = descriptor.Definition.ValidResolver;
			}
			IPropertyBag manager = this.GetPropertyBagFromContext(context);
			List<string> sorted = new List<string>();
			foreach(object baseValue in baseValues)
			{
				if(resolver == null || resolver.IsValid(manager, baseValue))
				{
					sorted.Add((string)baseValue);
				}
			}
			// Custom sources are appended after the filtered base values and are not checked by
			// the resolver.
			ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(ConverterHelper.GetModelFromContext(context), manager.GetPropertyValue<int>("ControlType"));
			if(controlDef != null && controlDef.ValidControl)
			{
				foreach(string customSource in controlDef.CustomDataSources)
				{
					sorted.Add(customSource);
				}
			}
			return new StandardValuesCollection(sorted);
		}
	}
}
