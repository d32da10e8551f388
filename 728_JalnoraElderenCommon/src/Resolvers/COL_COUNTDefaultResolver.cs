using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Works out a default column count (the width in characters) from the description attribute
	/// of the control: its length, widened by its picture. Text longer than the single-line limit
	/// is shown on several rows (see ROW_COUNTDefaultResolver), each as wide as the edit limit.
	/// Subclasses name the project properties that hold the edit limits.
	/// </summary>
	public abstract class COL_COUNTDefaultResolver : IDefaultResolver
	{
		protected abstract string MaximumEditLength_PropertyName { get; }
		protected abstract string MaximumSingleLineEditLength_PropertyName { get; }

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			ITypedObject descAtt = GetDescriptionAttribute(properties);
			if (descAtt == null)
			{
				value = null;
				return false;
			}

			int descLength = descAtt.Length;
			string pict = PropertyAccessor.GetValueString(descAtt, "ATT_PICTURE");
			if (descLength >= 0 && pict != null)
				descLength = Math.Max(descLength, pict.Length);

			if (descAtt.Type == eDBType.VARCHAR ||
				descAtt.Type == eDBType.CHARACTER ||
				descAtt.Type == eDBType.LONGVARCHAR)
			{
				KBProperties kbProperties = ResolverHelper.GetModel(properties).KB.Properties;
				int maximumEditLength = kbProperties.GetPropertyValue<int>(MaximumEditLength_PropertyName);
				int maximumSingleLineEditLength = kbProperties.GetPropertyValue<int>(MaximumSingleLineEditLength_PropertyName);
				if (maximumSingleLineEditLength > 0 && descLength > maximumSingleLineEditLength)
					descLength = maximumEditLength;
			}

			value = descLength;
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
		#endregion

		/// <summary>
		/// The typed object whose value the control shows: the description attribute of a dynamic
		/// combo or list box, else the attribute or variable of "AttID" (or "ColAttId" for grid
		/// columns), else the bag itself when it is typed. A structured type gives its field (see
		/// GetFieldIfNeeded). Null when there is none.
		/// </summary>
		public static ITypedObject GetDescriptionAttribute(IPropertyBag properties)
		{
			AttributeVariableReference attRef = null;
			object controlType = properties.GetPropertyValue(PropertyNames.ControlType);
			if (controlType is int && ((int)controlType == (int)ControlType.DynamicComboBox || (int)controlType == (int)ControlType.DynamicListBox))
				attRef = properties.GetPropertyValue("ControlItemDescription") as AttributeVariableReference;
			if (attRef == null || attRef.TypedObject == null)
				attRef = properties.GetPropertyValue(PropertyNames.AttID) as AttributeVariableReference;
			if (attRef == null || attRef.TypedObject == null)
				attRef = properties.GetPropertyValue(PropertyNames.ColAttId) as AttributeVariableReference;

			ITypedObject typed = attRef != null && attRef.TypedObject != null ? attRef.TypedObject : properties as ITypedObject;
			return typed != null ? GetFieldIfNeeded(properties, typed) : null;
		}

		/// <summary>
		/// For a structured type (an SDT or a business component) the control shows one field, the
		/// one the "FieldSpecifier" property names; that field is returned when it resolves to a
		/// typed object. Any other type, or no field, gives the typed object back.
		/// </summary>
		public static ITypedObject GetFieldIfNeeded(IPropertyBag properties, ITypedObject typed)
		{
			if (typed == null || !StructureHelper.IsStructuredType(typed.Type, null))
				return typed;

			KBObject kbo = KBObjectHelper.GetFromObject(properties);
			SDTItemType field = properties.GetPropertyValue(PropertyNames.FieldSpecifier) as SDTItemType;
			if (kbo == null || field == null || string.IsNullOrEmpty(field.Data))
				return typed;

			return SdtItemObjectDefaultResolver.GetMember(new ParserInfo(kbo, ParserType.StructureItem), field.Data) as ITypedObject ?? typed;
		}
	}
}
