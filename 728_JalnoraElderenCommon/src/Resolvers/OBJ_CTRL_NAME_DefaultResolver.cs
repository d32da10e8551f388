/*
 * Derives a default control name from the attribute or variable reference held in a property bag.
 * GetDefaultValue reads the reference from the AttId property, falls back to the column attribute
 * property, and hands it to the three-argument GetDefaultFrom; Get wraps that call for callers
 * that want a string. Structured types get a prefixed name built from the last segment of the
 * field specifier. Other types use the internal name, a cleaned name or the reference's plain
 * name.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class OBJ_CTRL_NAME_DefaultResolver : IDefaultResolver
	{
		private const string CTRLNAMEPREFIX = "ctl";

		public static string Get(IPropertyBag properties)
		{
			if (new OBJ_CTRL_NAME_DefaultResolver().GetDefaultValue(properties, out object name))
				if (name != null)
					return name.ToString();
			return null;
		}

		/// <summary>
		/// Keeps only the text after the last dot, so "Customer.Address.City" gives "ctlCity". A
		/// specifier with no dot is prefixed whole.
		/// </summary>
		public static string GetControlNameFromField(string fieldSpecifier)
		{
			int index = fieldSpecifier.LastIndexOf('.');
			if (index != -1)
				fieldSpecifier = fieldSpecifier.Substring(index + 1);
			return CTRLNAMEPREFIX + fieldSpecifier;
		}

		/// <summary>
		/// String-only variant that takes the field specifier from the caller. It returns null for
		/// a missing reference, or for a structured type without a specifier.
		/// </summary>
		public static string GetDefaultFrom(AttributeVariableReference attVarRef, string fieldSpecifier)
		{
			if (attVarRef != null && attVarRef.TypedObject != null)
			{
				if (StructureHelper.IsStructuredType(attVarRef.TypedObject.Type, null))
				{
					if (fieldSpecifier != null)
						return GetControlNameFromField(fieldSpecifier);
				}
				else
					return attVarRef.Name;
			}
			return null;
		}

		public static bool GetDefaultFrom(IPropertyBag properties, AttributeVariableReference attVarRef, out object value)
		{
			value = null;
			if (attVarRef != null && attVarRef.TypedObject != null)
			{
				if (StructureHelper.IsStructuredType(attVarRef.TypedObject.Type, null))
				{
					PropertiesObject pObj = PropertiesObject.GetFrom(properties);
					if (pObj != null)
					{
						string fieldSpecifier = pObj.GetPropertyValueString(ObjectProperties.FieldSpecifier.ShortName);
						if (fieldSpecifier != null)
						{
							value = GetControlNameFromField(fieldSpecifier);
							return true;
						}
					}
				}
				else
				{
					PropertiesObject pObj = PropertiesObject.GetFrom(attVarRef.TypedObject);
					// For a non-structured type, a dimension count other than "0" prefers the
					// internal name and then the name with invalid characters removed; otherwise
					// the plain name is used.
					if (pObj != null && pObj.GetPropertyValue<string>(eProperty.AttNumDim.ShortName) != "0")
					{
						value = properties.GetPropertyValue(RPT_INTERNAL_NAME_Resolver.RPT_INTERNAL_NAME_Str);
						if (value == null)
							value = Jalnora.Common.Helpers.Strings.NameValidator.RemoveInvalid(attVarRef.Name);
					}
					if (value == null)
						value = attVarRef.Name;

					return true;
				}
			}
			return false;
		}
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			AttributeVariableReference attVarRef = properties.GetPropertyValue<AttributeVariableReference>(AttID_DefaultResolver.AttId_Str);
			if (attVarRef == null)
				attVarRef = properties.GetPropertyValue<AttributeVariableReference>(RPT_DBSCALC_DefaultResolver.ColAttId);

			return GetDefaultFrom(properties, attVarRef, out value);
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
