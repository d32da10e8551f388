/*
 * Holds an ordered list of EnumValue entries, deep-copies it through Clone, and reports the image
 * of each entry that has one as a required entity reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(EnumValuesConverter))]
	[Jalnora.Common.Properties.CustomPropertyFeel]
	public class EnumValues : IHasEntityReferences
	{
		private List<EnumValue> m_Values = new List<EnumValue>();

		public EnumValues(
		)
		{
		}

		private EnumValues(
			IEnumerable<EnumValue> values
		)
		{
			// Each entry is cloned, so the copy shares no EnumValue instance with the source list.
			foreach (EnumValue v in values)
				this.m_Values.Add(v.Clone());
		}

		public List<EnumValue> Values
		{
			get
			{
				return this.m_Values;
			}
		}

		public EnumValues Clone(
		)
		{
			return new EnumValues(this.m_Values);
		}

		public static bool IsValidName(string name)
		{
			return Entity.MatchesNameRegEx(name);
		}
		#region IHasEntityReferences Members

		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			// Only entries that pass HasImage yield a reference, each with count 1 and type
			// Required. An empty list yields no references.
			return Values.Where(v => v.HasImage()).Select(v => new EntityReferenceTo(v.Image.EntityKey, 1, ReferenceType.Required));
		}

		#endregion
	}
}
