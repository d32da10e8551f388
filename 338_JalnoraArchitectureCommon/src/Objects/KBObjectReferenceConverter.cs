/*
 * Converts KBObject instances, model addresses, entity keys, name keys, text and typed references
 * into KBObjectReference values. Text is read as a composite key made of a type guid, a colon and
 * an object name. It becomes a name-only reference, which is resolved to the object when connected
 * and the context carries an instance. A static list of extra converters, shared by every
 * instance, is tried for inputs not handled here and supplies the standard values. Conversion to
 * other types is left to subclasses through ConvertToValidObjReference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	[CacheTypeConverterResult]
	public class KBObjectReferenceConverter : TypeConverter
	{
		/// <summary>
		/// Filled through AddConverter and shared by every converter instance; converters are tried
		/// in the order they were registered.
		/// </summary>
		private static readonly List<TypeConverter> converters;

		internal static readonly Guid UnknownType;

		static KBObjectReferenceConverter()
		{
			converters = new List<TypeConverter>();
			UnknownType = Guid.Empty;
		}

		public static void AddConverter(TypeConverter converter)
		{
			// Contains uses Equals, so registering the same converter twice has no effect.
			if (!converters.Contains(converter))
			{
				converters.Add(converter);
			}
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// The hook's result is returned only when value is null; for any other value it is
			// computed and then not used.
			object result = ConvertFromValidValue(value, context);
			if (value == null)
			{
				return result;
			}
			if (value is KBObject)
			{
				return new KBObjectReference((KBObject)value);
			}
			if (value is ModelAddress)
			{
				ModelAddress modelAddress = (ModelAddress)value;
				// A model address is unwrapped to its data key and then handled by the EntityKey
				// branch below.
				value = modelAddress.DataKey;
			}
			if (value is EntityKey)
			{
				return new KBObjectReference((EntityKey)value);
			}
			if (value is KBObjectNameKey)
			{
				return new KBObjectReference((KBObjectNameKey)value);
			}
			if (value is string)
			{
				string text = (string)value;
				if (text == string.Empty)
				{
					return null;
				}
				return ConvertFromCompositeKey(context, text);
			}
			if (value is ITypedReference)
			{
				return new KBObjectReference(((ITypedReference)value).Guid);
			}
			// The first registered converter that accepts the runtime type wins; if none does, the
			// base TypeConverter behavior applies.
			foreach (TypeConverter converter in converters)
			{
				if (converter.CanConvertFrom(context, value.GetType()))
				{
					return converter.ConvertFrom(context, culture, value);
				}
			}
			return base.ConvertFrom(context, culture, value);
		}

		protected virtual object ConvertFromValidValue(object value, ITypeDescriptorContext context)
		{
			return null;
		}

		private KBObjectReference ConvertWithRegisteredConverters(ITypeDescriptorContext context, string text)
		{
			foreach (TypeConverter item in converters)
			{
				if (item.CanConvertFrom(context, typeof(string)))
				{
					object obj = item.ConvertFrom(context, null, text);
					// Results that are not references, or that are None, are skipped so the next
					// converter gets a try.
					if (obj is KBObjectReference && !KBObjectReference.IsNone((KBObjectReference)obj))
					{
						return (KBObjectReference)obj;
					}
				}
			}
			return null;
		}

		public static bool GetObjectInfoFromCompositeKey(string compositeKey, out Guid objectType, out string objectName)
		{
			objectType = Guid.Empty;
			objectName = null;
			// Splitting at the last colon keeps everything before it as the type text. For
			// "G:Folder.Customer", with G a valid Guid, the type is G and the name is
			// "Folder.Customer". Text with no colon, or with a non-Guid prefix, gives false with
			// Guid.Empty and a null name.
			int num = compositeKey.LastIndexOf(':');
			if (num == -1)
			{
				return false;
			}
			string toParse = compositeKey.Remove(num);
			if (!Guid.TryParse(toParse, out objectType))
			{
				return false;
			}
			objectName = compositeKey.Substring(num + 1);
			return true;
		}

		protected KBObjectReference ConvertFromCompositeKey(ITypeDescriptorContext context, string compositeKey)
		{
			if (GetObjectInfoFromCompositeKey(compositeKey, out var objectType, out var objectName))
			{
				KBObjectReference result = new KBObjectReference(new KBObjectNameKey(DevService.CurrentModel, objectType, new QualifiedName(DevService.CurrentModel, objectName)));
				KBModel currentModel;
				// Resolution is attempted only when connected, the context carries an instance and
				// a current model exists; otherwise the name-only reference is returned as it is.
				if (ConnectionService.IsConnected && context != null && context.Instance != null && (currentModel = DevService.CurrentModel) != null)
				{
					KBObjectNameKey kBObjectNameKey = result.MissingObjectKey;
					if (currentModel.Objects.Get(kBObjectNameKey.TypeDescriptor.Type, kBObjectNameKey.QualifiedName) is KBObject kBObject)
					{
						return new KBObjectReference(kBObject);
					}
				}
				return result;
			}
			// Text that is not a composite key is offered to the registered converters, which may
			// yield null.
			return ConvertWithRegisteredConverters(context, compositeKey);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value is KBObjectReference)
			{
				KBObjectReference objRef = (KBObjectReference)value;
				return ConvertToValidObjReference(context, culture, destinationType, objRef);
			}
			// Any value other than a reference, null included, throws with its type name or the
			// word null.
			throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "Conversion from type '{0}' is not supported.", (value != null) ? value.GetType().FullName : "null"));
		}

		protected virtual object ConvertToValidObjReference(ITypeDescriptorContext context, CultureInfo culture, Type destinationType, KBObjectReference objRef)
		{
			// The base behavior returns null for every destination type; subclasses supply the
			// actual conversion.
			return null;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Without a connection or a current model there is no list at all, not an empty one.
			if (!ConnectionService.IsConnected)
			{
				return null;
			}
			KBModel currentModel = DevService.CurrentModel;
			if (currentModel == null)
			{
				return null;
			}
			ArrayList arrayList = new ArrayList();
			foreach (TypeConverter converter in converters)
			{
				if (converter.GetStandardValuesSupported(context))
				{
					ICollection standardValues = converter.GetStandardValues(context);
					if (standardValues != null)
					{
						arrayList.AddRange(standardValues);
					}
				}
			}
			object[] array = new object[arrayList.Count];
			arrayList.CopyTo(array);
			return new StandardValuesCollection(array);
		}

		protected static bool CanConvertFromSupportedTypes(Type sourceType)
		{
			// Types match exactly, so subclasses of these types fall through to the interface
			// check by full name and then to the registered converters.
			if (sourceType != typeof(string) && sourceType != typeof(KBObject) && sourceType != typeof(EntityKey) && sourceType != typeof(KBObjectNameKey))
			{
				return sourceType.GetInterface("Jalnora.Architecture.Common.Objects.ITypedReference") != null;
			}
			return true;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (CanConvertFromSupportedTypes(sourceType))
			{
				return true;
			}
			foreach (TypeConverter converter in converters)
			{
				if (converter.CanConvertFrom(context, sourceType))
				{
					return true;
				}
			}
			return base.CanConvertFrom(context, sourceType);
		}

		protected static bool CanConvertToSupportedTypes(Type destinationType)
		{
			if (!(destinationType == typeof(string)) && !(destinationType == typeof(KBObject)) && !(destinationType == typeof(EntityKey)))
			{
				return destinationType == typeof(KBObjectNameKey);
			}
			return true;
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (CanConvertToSupportedTypes(destinationType))
			{
				return true;
			}
			foreach (TypeConverter converter in converters)
			{
				if (converter.CanConvertTo(context, destinationType))
				{
					return true;
				}
			}
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Not exclusive, so values typed outside the suggested list are still accepted.
			return false;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			if (propertyValues.Contains("EntityKey"))
			{
				EntityKey.TryParse((string)propertyValues["EntityKey"], out var entityKey);
				return new KBObjectReference(entityKey);
			}
			if (propertyValues.Contains("Name") && propertyValues.Contains("Type"))
			{
				// Type is stored as a byte array, which the Guid constructor requires to be 16
				// bytes long; Name becomes a qualified name in the current model.
				return new KBObjectReference(new KBObjectNameKey(DevService.CurrentModel, new Guid((byte[])propertyValues["Type"]), new QualifiedName(DevService.CurrentModel, (string)propertyValues["Name"])));
			}
			return new KBObjectReference(EntityKey.Empty);
		}

		protected virtual KBObjectReference CreateInstance(EntityKey key)
		{
			return new KBObjectReference(key);
		}

		protected virtual KBObjectReference CreateInstance(KBObjectNameKey key)
		{
			return new KBObjectReference(key);
		}

		protected virtual KBObjectReference CreateInstance(KBObject obj)
		{
			return new KBObjectReference(obj);
		}
	}
}
