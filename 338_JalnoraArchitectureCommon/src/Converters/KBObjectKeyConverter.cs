using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using StringStorage = Jalnora.Common.Properties.StringStorage;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Converters
{
	/// <summary>
	/// Property-grid converter that shows an object key as the object's name and lists every
	/// TKBObject in the model as a choice, with "(None)" standing for no object.
	/// </summary>
	public class KBObjectKeyConverter<TKBObject> : TypeConverter where TKBObject : KBObject
	{
		/// <summary>
		/// The same text is shown for a missing object and accepted back as "no object", so
		/// ConvertFrom maps it to null.
		/// </summary>
		private static string NoneName = "(None)";

		// Represents an object that has a name and a Id
		private class KBObjectWrapper
		{
			public string m_Name;
			public int m_Id;

			public KBObjectWrapper(string name, int id)
			{
				m_Name = name;
				m_Id = id;
			}

			public override string ToString()
			{
				return m_Name;
			}
		}

		/// <summary>
		/// Overrides the <see cref="M:System.ComponentModel.TypeConverter.CanConvertFrom(System.Type)"/> method of <see cref="T:System.ComponentModel.TypeConverter"/>.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="sourceType">A <see cref="T:System.Type"/> that represents the type you want to convert from.</param>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="sourceType"/> parameter is null. </exception>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(StringStorage) || sourceType == typeof(KMString);
		}
		/// <summary>
		/// Overrides the <see cref="M:System.ComponentModel.TypeConverter.CanConvertTo(System.Type)"/> method of <see cref="T:System.ComponentModel.TypeConverter"/>.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context. </param>
		/// <param name="destinationType">A <see cref="T:System.Type"/> that represents the type you want to convert from.</param>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="destinationType"/> parameter is null. </exception>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(KBObjectWrapper) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString);
		}
		/// <summary>
		/// Overrides the <see cref="M:System.ComponentModel.TypeConverter.ConvertFrom(System.Object)"/> method of <see cref="T:System.ComponentModel.TypeConverter"/>.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
		/// <returns>
		/// An <see cref="T:System.Object"/> that represents the converted value.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="value"/> parameter is null. </exception>
		/// <exception cref="T:System.NotSupportedException">The conversion cannot be performed. </exception>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// A null value gives a null key rather than an exception.
			if (value == null)
				return null;

			int id = 0;
			string name = string.Empty;

			// Exact type checks, so subclasses of these types fall through with id 0 and an empty
			// name and convert to null.
			if (value.GetType() == typeof(string) || value.GetType() == typeof(KMString))
				name = value.ToString();
			else if (value.GetType() == typeof(StringStorage))
				id = int.Parse(((StringStorage)value).Data);
			else if (value.GetType() == typeof(KBObjectWrapper))
				id = ((KBObjectWrapper)value).m_Id;

			KBObject requestedObject = null;
			// An id wins over a name; id 0 means "no object", so lookup then falls back to the
			// name.
			if (id != 0)
			{
				KBModel Model = ConverterHelper.GetModelFromContext(context);

				requestedObject = Model.Objects.Get(typeof(TKBObject).GUID, id);
			}
			else if ((name.Length > 0) && (name != KBObjectKeyConverter<TKBObject>.NoneName))
			{
				KBModel Model = ConverterHelper.GetModelFromContext(context);

				requestedObject = Model.Objects.Get(typeof(TKBObject).GUID, new QualifiedName(name));
			}

			// Returns the key, not the object, so the property stores an EntityKey; an unknown id
			// or name yields null.
			if (requestedObject != null)
				return requestedObject.Key;
			return null;
		}
		/// <summary>
		/// Overrides the <see cref="M:System.ComponentModel.TypeConverter.ConvertTo(System.Object,System.Type)"/> method of <see cref="T:System.ComponentModel.TypeConverter"/>.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
		/// <param name="destinationType">The <see cref="T:System.Type"/> to convert the <paramref name="value"/> parameter to.</param>
		/// <returns>
		/// An <see cref="T:System.Object"/> that represents the converted value.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="destinationType"/> parameter is null. </exception>
		/// <exception cref="T:System.NotSupportedException">The conversion cannot be performed. </exception>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value == null)
				return null;

			int id = 0;

			// A key of another object type is treated like id 0, so it shows as "(None)" or is
			// stored as "0".
			if (value is EntityKey)
			{
				if (((EntityKey)value).Type.Equals(typeof(TKBObject).GUID))
					id = ((EntityKey)value).Id;
			}
			else if (value is KBObjectWrapper)
				id = ((KBObjectWrapper)value).m_Id;

			if (destinationType == typeof(string) || destinationType == typeof(KMString))
			{
				if (id == 0)
					return KBObjectKeyConverter<TKBObject>.NoneName;

				KBModel Model = ConverterHelper.GetModelFromContext(context);
				KBObject requestedObject = Model.Objects.Get(typeof(TKBObject).GUID, id);

				if (requestedObject == null)
					return KBObjectKeyConverter<TKBObject>.NoneName;

				// The KMString and plain string targets share the lookup and differ only in the
				// wrapper returned.
				if (destinationType == typeof(KMString))
					return new KMString(requestedObject.Name);

				return requestedObject.Name;
			}
			else if (destinationType == typeof(StringStorage))
			{
				// Id 0 is stored as "0", which ConvertFrom reads back as no object.
				return new StringStorage(id.ToString());
			}
			else
				throw new GxException("Unknown type to convert");


		}
		/// <summary>
		/// Overrides the <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"/> method of <see cref="T:System.ComponentModel.TypeConverter"/>.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <returns>
		/// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"/> that holds a standard set of valid values, or null if the data type does not support a standard set of values.
		/// </returns>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList stdValues = GetStdValues(context);
			return new StandardValuesCollection(stdValues);
		}
		/// <summary>
		/// Overrides the <see cref="M:System.ComponentModel.TypeConverter.GetStandardValuesSupported"/> method of <see cref="T:System.ComponentModel.TypeConverter"/>.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <returns>
		/// true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"/> should be called to find a common set of values the object supports; otherwise, false.
		/// </returns>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		/// <summary>
		/// Overrides the <see cref="M:System.ComponentModel.TypeConverter.GetStandardValuesExclusive"/> method of <see cref="T:System.ComponentModel.TypeConverter"/>.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <returns>
		/// true if the <see cref="T:System.Collections.ICollection"/> returned from <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"/> is an exhaustive list of possible values; false if other values are possible.
		/// </returns>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Exclusive list: the grid offers only these entries, so typed text must match a
			// listed name.
			return true;
		}
		/// <summary>
		/// Gets the standard values.
		/// </summary>
		/// <returns></returns>
		private ArrayList GetStdValues(ITypeDescriptorContext context)
		{
			ArrayList standardValues = new ArrayList();
			// "(None)" always comes first, with id 0, so the user can clear the property.
			standardValues.Add(new KBObjectWrapper(NoneName, 0));

			KBModel Model = ConverterHelper.GetModelFromContext(context);

			// With no model in the context, only "(None)" is offered.
			if (Model != null)
			{
				IEnumerable<TKBObject> templates = Model.GetObjects<TKBObject>();
				foreach (TKBObject template in templates)
				{
					KBObject item = template as KBObject;
					standardValues.Add(new KBObjectWrapper(item.Name, item.Key.Id));
				}
			}

			return standardValues;
		}

	}
}
