/*
 * Reference to a knowledge-base object. Its converter lists, by name, the design model's SDPanel
 * objects that pass KBObjectHelper.IsSecurityPublic. Conversion from text goes through the base
 * converter, and only the resulting key is kept, in this reference type. For SpecString, the base
 * result's value is wrapped again with "object" as the second argument.
 */
#region Imports

using System.Collections;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;



#endregion

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(SecurityLoginSDObjectConverter))]
	public class SecurityLoginSDObjectReference : KBObjectReference
	{
		public SecurityLoginSDObjectReference(EntityKey key):base(key)
		{
		}

		public SecurityLoginSDObjectReference(KBObject kbObject):base(kbObject)
		{
		}
	}

	public class SecurityLoginSDObjectConverter : KBObjectReferenceConverter
	{
		/// <summary>
		/// Names added during the current listing; cleared at the start of each GetStandardValues
		/// call, so duplicates are removed only within one listing.
		/// </summary>
		private Hashtable m_LastValues = new Hashtable();

		/// <summary>
		/// Skips objects that fail the public check and any object whose name was already added, so
		/// the first object with a given name is the one kept.
		/// </summary>
		private void Add(IList values, Hashtable lastValues, KBObject obj)
		{
			if (!KBObjectHelper.IsSecurityPublic(obj))
				return;

			if (lastValues.ContainsKey(obj.Name))
				return;

			SecurityLoginSDObjectReference value = new SecurityLoginSDObjectReference(obj);

			values.Add(value);
			lastValues.Add(obj.Name, obj.Key);
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			KBModel model = ContextWebProp.GetModel(context);
			KBModel designDom = model.GetDesignModel();

			m_LastValues.Clear();

			ArrayList values = new ArrayList();
			foreach (KBObject item in designDom.Objects.GetAll(ObjClass.SDPanel))
			{			
				Add(values, m_LastValues, item);
			}
			return new System.ComponentModel.TypeConverter.StandardValuesCollection(values);
		}

        /// <summary>
        /// Returns null when the base yields no reference; otherwise only its EntityKey is carried
        /// into the new reference.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			KBObjectReference objRef = base.ConvertFrom(context, culture, value) as KBObjectReference;

			if (objRef == null)
				return null;

			return new SecurityLoginSDObjectReference(objRef.EntityKey);
		}

		/// <summary>
		/// Results other than SpecString, and null results, are returned unchanged.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			object result = base.ConvertTo(context, culture, value, destinationType);
			if (result != null)
			{
				if (destinationType == typeof(SpecString))
				{
					result = new SpecString(((SpecString)result).Value, "object");
				}
			}
			return result;
		}
	}
}
