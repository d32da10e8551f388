/*
 * Computes a default row count. Combo boxes with values, buttons and most other control types
 * settle it from the control type. Otherwise the description attribute's display length is divided
 * across the knowledge-base edit limits that subclasses name, and 1 is the default when no other
 * rule applies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Variables;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class ROW_COUNTDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Subclasses return the knowledge-base property names that hold the edit limits for their
		/// target.
		/// </summary>
		protected abstract string MaximumEditLength_PropertyName { get; }
		protected abstract string MaximumSingleLineEditLength_PropertyName { get; }
		protected abstract string MaximumMultiLineEditLines_PropertyName { get; }

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object ctType = properties.GetPropertyValue(Jalnora.Elderen.Common.Properties.Control.ControlType);
			ITypedObject descAtt;

			if (ctType != null)
			{
				if (ctType.Equals(ControlTypes.ComboBox))
				{
					CT_GXTXVAL_type ctxVal = properties.GetPropertyValue<CT_GXTXVAL_type>(Jalnora.Elderen.Common.Properties.Control.ControlValues);
					if (ctxVal != null)
					{
						// A combo box with more than 8 values shows 6 rows; with 8 or fewer, for
						// example 5, it shows one row per value.
						if (ctxVal.Data.Count > 8)
							value = 6;//ComboBoxMaxRows
						else
							value = ctxVal.Data.Count;
						return true;
					}
				}
				else if (ctType.Equals(ControlTypes.Button))
				{
					value = 3;
					return true;
				}
				else if (!ctType.Equals(ControlTypes.Shape))
				{
                    value = 1;
				    return true;
				}
			}

			// Shapes, combo boxes without control values and a missing control type all reach the
			// description-based sizing.
			descAtt = COL_COUNTDefaultResolver.GetDescriptionAttribute(properties);
			if (descAtt != null)
			{
				int descLenght = descAtt.Length;
				// Program descriptions use a fixed screen length, and program names are capped at
				// their maximum screen length.
				if (VariableDefinition.IsPgmDesc(descAtt))
					descLenght = VariableDefinition.PGMDESC_SCREEN_LENGTH;
				else if (VariableDefinition.IsPgmName(descAtt))
					descLenght = Math.Min(descLenght, VariableDefinition.PGMNAME_MAX_SCREEN_LENGTH);

				string pict = PropertyAccessor.GetValueString(descAtt, Jalnora.Elderen.Common.Properties.Attribute.ATT_PICTURE);
				// A negative length is kept as is; any other length may be widened to the
				// picture's length.
				if (descLenght >= 0)
					descLenght = Math.Max(descLenght, pict.Length);
				
				if (descAtt.Type == eDBType.VARCHAR || 
					descAtt.Type == eDBType.CHARACTER ||
					descAtt.Type == eDBType.LONGVARCHAR)
				{
					KBProperties kbProperties = ResolverHelper.GetModel(properties).KB.Properties;
					int maximumEditLength = kbProperties.GetPropertyValue<int>(MaximumEditLength_PropertyName);
					int maximumSingleLineEditLength = kbProperties.GetPropertyValue<int>(MaximumSingleLineEditLength_PropertyName);

					string attscale = PropertyAccessor.GetValueString(descAtt, Jalnora.Elderen.Common.Properties.Attribute.AttWidthScale);
					// A width scale of "2" halves both limits using integer division.
					if (attscale == "2")
					{
						maximumEditLength = maximumEditLength / 2;
						maximumSingleLineEditLength = maximumSingleLineEditLength / 2;
					}

					if (maximumSingleLineEditLength > 0 && descLenght > maximumSingleLineEditLength)
					{
						int maximumMultiLineEditLines = kbProperties.GetPropertyValue<int>(MaximumMultiLineEditLines_PropertyName);
						// The row count is the length divided by the edit length, rounded up, then
						// capped at the multi-line limit. For example, length 150 with edit length
						// 60 gives 3 rows.
						int descExtendedLenght = (descLenght % maximumEditLength) == 0 ? descLenght / maximumEditLength : descLenght/maximumEditLength + 1;
						value = Math.Min(descExtendedLenght, maximumMultiLineEditLines);
						return true;
					}
				}
			}

			value = 1;
		    return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
		#endregion
	}
}
