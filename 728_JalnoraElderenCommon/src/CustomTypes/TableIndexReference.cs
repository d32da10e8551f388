/*
 * Wraps the entity key of a table index and converts it to text: the numeric id for StringStorage
 * and SpecString, and the index name for string and KMString. TableIndexConverter offers the
 * indexes of the context's TableIndexesPart as the only standard values, and resolves names back
 * through Index.Get on the context's model. TableIndexReference.None, built from EntityKey.Empty,
 * stands for no index and serialises as an empty string. GetReferences reports the chosen index as
 * a strong Extends reference.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Parts;
using System.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(TableIndexConverter))]
	public class TableIndexReference : IHasEntityReferences
	{
		public TableIndexReference(EntityKey key)
		{
			m_IndexKey = key;
		}

		/// <summary>
		/// Created on first read and then reused; the converter tests it with ==, which is
		/// reference comparison, so a reference must be this exact instance to count as none.
		/// </summary>
		public static TableIndexReference None
		{
			get
			{
				if (m_None == null)
					m_None = new TableIndexReference(EntityKey.Empty);
				return m_None;
			}
		}

		public EntityKey Key
		{
			get { return m_IndexKey; }
		}

		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			// None and a null key give no references.
			if (m_IndexKey != null && m_IndexKey != EntityKey.Empty)
				yield return new EntityReferenceTo(m_IndexKey, (int)ReferenceStrength.Strong, ReferenceType.Extends);
		}

		private EntityKey m_IndexKey;
		private static TableIndexReference m_None;
	}

	#region Converters
	internal class TableIndexConverter : TypeConverter
	{
		public TableIndexConverter()
		{
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Exclusive standard values limit the property editor to the listed indexes.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// With no TableIndexesPart in the context, the list is empty rather than null.
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList values = new ArrayList();
			TableIndexesPart pIndexes = ContextWebProp.GetPart<TableIndexesPart>(context);
			if (pIndexes != null && pIndexes.Indexes != null)
			{
				foreach (TableIndex ind in pIndexes.Indexes)
				{
					values.Add(new TableIndexReference(ind.Index.Key));
				}
			}

			return new StandardValuesCollection(values);
		}

		#region TypeConverner Members
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string)) ||
				   (sourceType == typeof(StringStorage)) ||
				   (sourceType == typeof(KMString));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string)) ||
				   (destinationType == typeof(StringStorage)) ||
				   (destinationType == typeof(KMString)) ||
				   (destinationType == typeof(SpecString));
		}

		/// <summary>
		/// StringStorage text is read as a numeric index id, and string or KMString text as an
		/// index name looked up in the context's model. Non-numeric storage text, an unknown name
		/// or any other type gives None, and only a null input gives null.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value != null)
			{
				if (value.GetType() == typeof(StringStorage))
				{
					int aux = 0;
					if (Int32.TryParse(value.ToString(), out aux))
						return new TableIndexReference(EntityKey.CreateKey<Index>(aux));
				}
				else if ((value.GetType() == typeof(string)) || (value.GetType() == typeof(KMString)))
				{
					string aux = (value.GetType() == typeof(string)) ? value.ToString() : (value as KMString).Data;
					Index ind = Index.Get(ContextWebProp.GetModel(context), aux);
					if (ind != null)
						return new TableIndexReference(ind.Key);
				}

				return TableIndexReference.None;
			}

			return null;
		}

		/// <summary>
		/// A null value is converted only for SpecString, where it becomes SpecString.Default; for
		/// the other destinations it gives null.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			TableIndexReference val = value as TableIndexReference;
			if ((val == null) && (destinationType != typeof(SpecString)))
			{
				return null;
			}

			if (destinationType == typeof(StringStorage))
			{
				if (val == TableIndexReference.None)
					return new StringStorage(string.Empty);
				return new StringStorage(val.Key.Id.ToString());
			}
			else if ((destinationType == typeof(KMString)) || (destinationType == typeof(string)))
			{
				string name;
				// For a value other than None, the name is looked up again in the model by the
				// stored id.
				if (val == TableIndexReference.None)
					name = string.Empty;
				else
					name = Index.Get(ContextWebProp.GetModel(context), val.Key.Id).Name;

				if (destinationType == typeof(KMString))
					return new KMString(name);
				else
					return name;
			}
			else if (destinationType == typeof(SpecString))
			{
				if (val == null)
					return SpecString.Default;
				// The id is tagged with "num".
				return new SpecString(val.Key.Id.ToString(), "num");
			}

			return null;
		}
		#endregion
	}
	#endregion

}
