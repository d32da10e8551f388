/*
 * Builds the property grid's drop-down of custom types and converts AttCustomType values to and
 * from text-like storage types. To build the list, it asks the model's DataTypeProvider for the
 * types that fit the edited object's type, wraps each one as an AttCustomType, and keeps only
 * those the property's spec descriptor accepts. A CustomProviderContext lets a caller substitute
 * its own IModelDataTypeProvider for the model. Both conversion directions share one inner
 * converter: ConvertFrom wraps its ExoItemElderenType result, and ConvertTo first binds the value
 * to the edited object as an ExoItemElderenType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using System.Reflection;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Supplies the property grid's list of allowed types. Text forms are converted through
	/// ExoItemElderenTypeConverter.
	/// </summary>
	public class AttCustomTypeConverter : TypeConverter, IDataTypeConverter<AttCustomType>
	{
		private static PropertyManager.PropertySpecDescriptor GetSpecDescriptor(ITypeDescriptorContext context)
		{
			// Returns null when the context is null or its descriptor is not a
			// PropertySpecDescriptor; GetStandardValues then yields an empty list.
			return context?.PropertyDescriptor as PropertyManager.PropertySpecDescriptor;
		}

		private readonly ExoItemElderenTypeConverter m_GxTypeConverter = new ExoItemElderenTypeConverter();

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Wraps an existing context and forwards every member to it, adding a provider that
		/// GetStandardValues queries instead of the model.
		/// </summary>
		public class CustomProviderContext: ITypeDescriptorContext
		{
            readonly ITypeDescriptorContext m_BaseContext;
            public CustomProviderContext(ITypeDescriptorContext baseContext, IModelDataTypeProvider customProvider)
            {
                // A null base context is rejected here, since every forwarded member dereferences
                // it.
                this.m_BaseContext = baseContext ?? throw new ArgumentNullException(nameof(baseContext));
                this.CustomProvider = customProvider;
            }
            public IContainer Container => m_BaseContext.Container;
            public object Instance => m_BaseContext.Instance;
            public void OnComponentChanged() => m_BaseContext.OnComponentChanged();
            public bool OnComponentChanging() => m_BaseContext.OnComponentChanging();
            public PropertyDescriptor PropertyDescriptor => m_BaseContext.PropertyDescriptor;
            public object GetService(Type serviceType) => m_BaseContext.GetService(serviceType);
            public IModelDataTypeProvider CustomProvider { get; }
        }

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			List<AttCustomType> types = new List<AttCustomType>();
			// A missing context, instance, spec descriptor or PropertiesObject gives an empty
			// collection rather than an error.
			if (context != null && context.Instance != null)
			{
				PropertyManager.PropertySpecDescriptor specDescriptor = GetSpecDescriptor(context);
				if (specDescriptor != null)
				{
					try
					{
						PropertiesObject tObject = PropertiesObject.GetFrom(context.Instance);
						if (tObject != null)
						{
							var model = PropertyContextHelper.GetModel(context);
							var provider = DataTypeProvider.GetProvider(model);
							IEnumerable<Jalnora.Architecture.Datatypes.ITypedObjectInfo> tList;
							// A CustomProviderContext routes the lookup to its own provider; any
							// other context uses the model taken from it.
							if (context is CustomProviderContext customProviderContext)
								tList = provider.GetTypes(customProviderContext.CustomProvider, tObject.GetType());
							else
								tList = provider.GetTypes(model, tObject.GetType());
							if (tList != null)
							{
								foreach (Jalnora.Architecture.Datatypes.ITypedObjectInfo _tObject in tList)
								{
									AttCustomType customType = DataTypeProvider.CreateAttCustomType(_tObject);
									// Filters with the property's own validity rule, so the
									// drop-down offers only values the property would accept.
									if (specDescriptor.IsValidValue(customType))
										types.Add(customType);
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Any failure while building the list is logged, and the types gathered
						// before it are still returned.
						ExceptionManager.LogException(ex);
					}
				}
			}
			return new StandardValuesCollection(types);
		}

		/// <summary>
		/// Exclusive means the grid offers only the listed values and no free text.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// KMDelimetedGuidString appears only as a destination type, not as a source.
			return sourceType == typeof(string) ||
				sourceType == typeof(StringStorage) ||
                sourceType == typeof(KMString) ||
                sourceType == typeof(KMGuidString);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) ||
				destinationType == typeof(StringStorage) ||
				destinationType == typeof(KMString) ||
				destinationType == typeof(KMGuidString) ||
				destinationType == typeof(KMDelimetedGuidString);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// Any value the inner converter does not turn into an ExoItemElderenType gives null.
			if (!(m_GxTypeConverter.ConvertFrom(context, culture, value) is ExoItemElderenType elderenType))
				return null;

			return DataTypeProvider.CreateAttCustomType((IElderenType)elderenType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			AttCustomType exoItemCustomType = value as AttCustomType;
			if (exoItemCustomType != null)
			{
				// Needs a non-null context, because its Instance supplies the object the type is
				// bound to.
				ExoItemElderenType gType = ExoItemElderenType.Create(PropertiesObject.GetFrom(context.Instance), exoItemCustomType);
				return m_GxTypeConverter.ConvertTo(context, culture, gType, destinationType);
			}
			// Any value that is not an AttCustomType converts to null, whatever the destination
			// type.
			return null;
		}
	}
}
