/*
 * Checks a value assigned to a generic Type property. Values that are not PropertiesElderenType
 * always pass. When a valid-type list is set, the value's lowercased description must appear in
 * it. A generic-type value that fails this check can still pass if the generic type it refers to
 * has its own list covering every allowed entry. External objects that are themselves generic are
 * rejected through the supplied predicate.
 */
using System;
using System.Linq;

using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	public class ExternalObjectGenericTypeDataTypeValidResolver : IValidResolver
	{
		readonly string[] m_ValidTypes;
		/// <summary>
		/// Receives the model and the external object's key; true means that object is generic.
		/// </summary>
		readonly Func<KBModel, EntityKey, bool> m_IsGeneric;

		public ExternalObjectGenericTypeDataTypeValidResolver(string validTypes, Func<KBModel, EntityKey, bool> isGeneric)
		{
			if (!string.IsNullOrEmpty(validTypes))
				m_ValidTypes = validTypes.ToLowerInvariant().Split(',');

			m_IsGeneric = isGeneric;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			PropertiesElderenType type = value as PropertiesElderenType;
			if (type != null)
			{
				KBModel model = ResolverHelper.GetModel(propertyBag);

				if (m_ValidTypes != null)
				{
					string typeStr = type.GetDescription(model).ToLowerInvariant();
					if (!m_ValidTypes.Contains(typeStr))
					{
						if (type.DataType == eDBType.GENERICTYPE)
						{
							ExternalObjectItem item = PropertiesObject.GetFrom(propertyBag) as ExternalObjectItem;
							if (item != null)
							{
								// For a generic-type value the content holds the generic type's id
								// within the current structure.
								int genericId = (int)type.Content;
								ExternalObjectGenericType gxType = item.Structure.ExternalGenericTypes.FirstOrDefault(t => t.Id == genericId);
								string[] validGenTypes = gxType?.ValidTypes?.ToLowerInvariant().Split(',');
								// Example: this list "numeric,character" and the referenced list
								// "numeric,character,date" gives true. Reversing the two lists
								// gives false.
								if (validGenTypes != null && m_ValidTypes.All(t => validGenTypes.Contains(t)))
									return true;
							}
						}

						return false;
					}
				}

				if (type.DataType == eDBType.GX_EXTERNAL_OBJECT)
				{
					EntityKey extObjKey = type.GetEntityKey();
					if (model != null && extObjKey != null && m_IsGeneric(model, extObjKey))
						return false;
				}
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
