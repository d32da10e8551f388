/*
 * Works out which transaction attributes a generated default form shows, and with which
 * description attributes, then builds that form's responsive row and cell layout.
 * CalculateRelations reads each attribute's control type to find its values and description
 * attributes. It records a description substitution per attribute and the attributes to exclude.
 * CalculateExcluded prunes those records for primary keys and turns them into a list of excluded
 * ids. CalculateResponsiveSizes picks the template, applies that list through CalculateExcluded
 * and CanIncludeAttributeInDefaultForm, and adds single-cell rows to one Small scale in a fixed
 * order. GetMaxLabels separately measures the widest label while simulating vertical placement.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Parts
{
	public static class DefaultFormHelper
	{
        // CARMINE
        const uint ATTRIBUTE_CELL_WIDTH = 100;
        /// <summary>
        /// Widths and offsets are percentages stored on ResponsiveCellValues; this pair fills the
        /// whole row (100 + 0).
        /// </summary>
        const uint ATTRIBUTE_CELL_OFFSET = 0;

        /// <summary>
        /// 92 + 8 also sums to 100, giving a slightly indented full-width cell.
        /// </summary>
        const uint INNER_LEVEL_CELL_WIDTH = 92;
        const uint INNER_LEVEL_CELL_OFFSET = 8;

        /// <summary>
        /// 75 + 25 = 100, so these cells are pushed to the right quarter onward.
        /// </summary>
        const uint NON_ATTRIBUTE_CELL_WIDTH = 75;
        const uint NON_ATTRIBUTE_CELL_OFFSET = 25;

        // FIORI
        const uint BODY_CELL_LARGE_SIZE_WIDTH = 67;
        /// <summary>
        /// 17 + 67 = 84, leaving 16 percent unused to the right of the cell.
        /// </summary>
        const uint BODY_CELL_LARGE_SIZE_OFFSET = 17;

        public enum FormTemplate
        {
            Flat,
            Carmine,
            Fiori,
            Unanimo,
        }

		/// <summary>
		/// An attribute counts as having a prompt exactly when it is a foreign key in the level.
		/// </summary>
		public static bool HasPrompt(TransactionAttribute trnAttribute)
		{
			return trnAttribute.IsForeignKey;
		}

		/// <summary>
		/// True for edit controls with InputType 1 that are not foreign keys. A foreign key also
		/// qualifies when its item-values attribute is itself and its item-description attribute is
		/// SECONDARY and stored in the level's associated table. Every other case returns false.
		/// </summary>
		public static bool ForceInputType(TransactionAttribute trnAttribute)
		{
			Attribute att = trnAttribute.Attribute;

			if (att.GetPropertyValue<RuntimeControlType>("ControlType") == RuntimeControlType.CTRL_EDIT
				&& att.GetPropertyValue<int>("InputType") == 1)
			{
				if (!HasPrompt(trnAttribute))
				{
					return true;
				}
				// A missing values reference yields null through ?. and so falls through to false.
				Attribute valuesAttribute = (Properties.ATT.GetItemValues(att))?.TypedObject as Attribute;
				if ((valuesAttribute != null) && (valuesAttribute.Id == att.Id))
				{
					Attribute descriptionAttribute = (Properties.ATT.GetItemDescriptions(att))?.TypedObject as Attribute;
					if (descriptionAttribute != null)
					{
						if (descriptionAttribute.Class == AttributeClass.SECONDARY)
						{
							// A level without an associated table yields null here and so returns
							// false.
							if (trnAttribute.Parent.AssociatedTable?.TableStructure.GetAttribute(descriptionAttribute) != null)
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Foreign keys and secondary attributes are never forced to edit; other attributes are
		/// forced only when their control is a dynamic combo or dynamic list box.
		/// </summary>
		public static bool ForceEdit(TransactionAttribute trnAttribute)
		{
			if (HasPrompt(trnAttribute))
			{
				return false;
			}

			if (trnAttribute.Attribute.Class != AttributeClass.SECONDARY)
			{
				RuntimeControlType controlType = trnAttribute.Attribute.GetPropertyValue<RuntimeControlType>("ControlType");
				return controlType == RuntimeControlType.CTRL_DYNCOMBO || controlType == RuntimeControlType.CTRL_DYNLISTBX;
			}
			return false;
		}

		/// <summary>
		/// Convenience overload that keeps only the description substitutions and drops the
		/// exclusion map.
		/// </summary>
		public static IDictionary<TransactionAttribute, Attribute> CalculateRelations(TransactionLevel level)
		{
			IDictionary<TransactionAttribute, Attribute> substitutions;
			MultiDictionary<TransactionAttribute, Attribute> excludedAtts;
			CalculateRelations(level, out substitutions, out excludedAtts);
			return substitutions;
		}

		/// <summary>
		/// Primary keys without a prompt lose their substitution here but keep their exclusion
		/// entries. Those entries are then filtered out at the end because the final loop requires
		/// a prompt.
		/// </summary>
		public static IList<int> CalculateExcluded(TransactionLevel level, out IDictionary<TransactionAttribute, Attribute> substitutions)
		{
			MultiDictionary<TransactionAttribute, Attribute> excludedAtts;
			CalculateRelations(level, out substitutions, out excludedAtts);
			foreach (TransactionAttribute key in level.PrimaryKey)
			{
				if (!HasPrompt(key))
				{
					substitutions.Remove(key);
				}
			}
			Table associatedTable = level.AssociatedTable;
			// A prompted key whose substituted description is SECONDARY and already a column of
			// the level's table needs no exclusion, so both its entries are removed.
			foreach (TransactionAttribute trnAttribute in level.PrimaryKey)
			{
				Attribute attribute;
				if (substitutions.TryGetValue(trnAttribute, out attribute) && (attribute.Class == AttributeClass.SECONDARY))
				{
					if (associatedTable?.TableStructure.GetAttribute(attribute) != null)
					{
						substitutions.Remove(trnAttribute);
						excludedAtts.Remove(trnAttribute);
					}
				}
			}

			// Build the index of att to exclude
			List<int> exclude = new List<int>();

			// Ids are added once each, so a description attribute excluded through two foreign
			// keys appears a single time.
			foreach (KeyValuePair<TransactionAttribute, Attribute> substitution in excludedAtts)
				if ((HasPrompt(substitution.Key)) && (!exclude.Contains(substitution.Value.Id)))
					exclude.Add(substitution.Value.Id);

			return exclude;
		}

		/// <summary>
		/// Only attributes whose description attribute differs from themselves get entries. The
		/// substitution maps each one to the description to show, and the multi-map lists every
		/// attribute hidden because of it.
		/// </summary>
		private static void CalculateRelations(TransactionLevel level, out IDictionary<TransactionAttribute, Attribute> substitutions, out MultiDictionary<TransactionAttribute, Attribute> excludedAtts)
		{
			substitutions = new Dictionary<TransactionAttribute, Attribute>();
			excludedAtts = new MultiDictionary<TransactionAttribute, Attribute>();

			foreach (TransactionAttribute trnAttribute in level.Attributes)
			{
				Attribute att = trnAttribute.Attribute;
				Attribute attValues;
				Attribute attDescriptions;

				GetAttributeValuesDescriptions(att, out attValues, out attDescriptions);

				if (attDescriptions != att)
				{
					// When the attribute is its own values attribute, or is not a subtype of it,
					// the description attribute itself is excluded.
					if (attValues == att || !att.IsSubtypeOf(attValues))
					{
						excludedAtts[trnAttribute].Add(attDescriptions);
					}
					else
					{
						Attribute subtypeInGroupToExclude = null;

						// Otherwise every group member, across all groups containing the
						// attribute, that is a subtype of the description attribute is excluded
						// once per transaction attribute. The first such member replaces the
						// description in the substitution.
						foreach (Group group in Group.GetWithAttribute(att))
						{
							foreach (GroupMember gm in group.GroupStructure.Members)
							{
								if (gm.Subtype.IsSubtypeOf(attDescriptions) && !excludedAtts.ContainsValue(trnAttribute, gm.Subtype))
								{
									excludedAtts.Add(trnAttribute, gm.Subtype);
									if (subtypeInGroupToExclude == null)
										subtypeInGroupToExclude = gm.Subtype;
								}
							}
						}
						if (subtypeInGroupToExclude != null)
							attDescriptions = subtypeInGroupToExclude;
					}

					substitutions.Add(trnAttribute, attDescriptions);
				}
			}
		}

		/// <summary>
		/// Both outputs default to the attribute itself. Only dynamic combos, dynamic list boxes
		/// and edit controls with input type 1 can change them.
		/// </summary>
		private static void GetAttributeValuesDescriptions(Attribute att, out Attribute valuesAttribute, out Attribute descriptionAttribute)
		{
			valuesAttribute = att;
			descriptionAttribute = att;

			RuntimeControlType controlType = att.GetPropertyValue<RuntimeControlType>("ControlType");
			switch (controlType)
			{
				case RuntimeControlType.CTRL_EDIT:
					{
						if (Properties.ATT.GetInputType(att) != 1)
							break;
					}
					// An edit control with input type 1 is handled like a dynamic combo; any other
					// input type keeps the defaults.
					goto case RuntimeControlType.CTRL_DYNCOMBO;
				case RuntimeControlType.CTRL_RADIO:
				case RuntimeControlType.CTRL_OPTION:
				case RuntimeControlType.CTRL_RATING:
				case RuntimeControlType.CTRL_CHECKBOX:
				case RuntimeControlType.CTRL_COLOR:
				case RuntimeControlType.CTRL_DATE24:
				case RuntimeControlType.CTRL_BTNLIST:
				case RuntimeControlType.CTRL_WCOMBO:
					break;

				case RuntimeControlType.CTRL_DYNCOMBO:
				case RuntimeControlType.CTRL_DYNLISTBX:
					{
						AttributeVariableReference desc = att.GetPropertyValue<AttributeVariableReference>("ControlItemDescription");
						// References that point to variables rather than attributes leave the
						// defaults in place.
						if ((desc != null) && (desc.IsAttribute))
							descriptionAttribute = desc.TypedObject as Attribute;

						AttributeVariableReference values = att.GetPropertyValue<AttributeVariableReference>("ControlItemValues");
						if ((values != null) && (values.IsAttribute))
							valuesAttribute = values.TypedObject as Attribute;

						break;
					}

				default:
					break;
			}
		}

		public static TransactionAttribute GetTransactionAttribute(IPropertyBag properties)
		{
			return GetTransactionAttribute(properties, false);
		}

		/// <summary>
		/// Looks up the attribute reference under AttID, then ColAttId, then "attribute" only when
		/// considerAbstractLayout is set. Returns null when no structure part is found or the
		/// reference is not an attribute.
		/// </summary>
		internal static TransactionAttribute GetTransactionAttribute(IPropertyBag properties, bool considerAbstractLayout)
		{
			StructurePart structure = ContextWebProp.GetStructurePart(new TypeDescriptorContext(null, properties));
			if (structure != null)
			{
				AttributeVariableReference attReference = properties.GetPropertyValue<AttributeVariableReference>("AttID") ??
					properties.GetPropertyValue<AttributeVariableReference>("ColAttId") ??
					(considerAbstractLayout ? properties.GetPropertyValue<AttributeVariableReference>("attribute") : null);
				if (attReference?.TypedObject is Attribute attribute)
				{
					return structure.GetAttribute(attribute);
				}
			}
			return null;
		}

		/// <summary>
		/// Hidden when there is no underlying attribute or its IncludeInForms property is false.
		/// </summary>
		public static bool IsHiddenAttribute(TransactionAttribute att)
		{
			return (att.Attribute == null) || (!att.Properties.GetPropertyValue<bool>("IncludeInForms"));
		}

		

		/// <summary>
		/// Returns the widest label width found while laying attributes out from the helper's
		/// current Y. The measured text is the title plus "W", adding one character of width.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "There is not a better name.")]
		public static int GetMaxLabels(TransactionLevel level, TemplateHelper helper, IDictionary<TransactionAttribute, Attribute> descAttNames)
		{
			int y = helper.CurrentPoint.Y;
			int maxLabels = 0;

			CalcMaxLabels(level, helper, descAttNames, ref y, ref maxLabels);

			return maxLabels;
		}

		/// <summary>
		/// Attributes that would end below MaximumControlAttributeBottom are skipped, but later
		/// shorter ones can still fit. For example, with y 0, bottom 100, height 20 and inset 5, y
		/// goes 25, 50, 75, 100, and a fifth attribute is skipped.
		/// </summary>
		private static void CalcMaxLabels(TransactionLevel level, TemplateHelper helper, IDictionary<TransactionAttribute, Attribute> descAttNames, ref int y, ref int maxLabels)
		{
			foreach (IStructureItem item in level.Items)
			{
				if (item is TransactionAttribute trnAttribute)
				{
					Size controlSize = helper.UISettings.GetControlSize(trnAttribute.Attribute);
					if (y + controlSize.Height <= helper.UISettings.MaximumControlAttributeBottom)
					{
						y += (controlSize.Height + helper.UISettings.FieldInsets.Bottom);

						// Nested levels are walked with maxLabels -1, so they advance y without
						// measuring any labels.
						if (maxLabels >= 0)
						{
							Attribute descriptionAttribute;
							if (!descAttNames.TryGetValue(trnAttribute, out descriptionAttribute))
								descriptionAttribute = trnAttribute.Attribute;

							string title = descriptionAttribute.Title;
							// Local attributes of a level with a table use the contextual title
							// instead of the plain one.
							if ((trnAttribute.Parent != null) && (trnAttribute.Parent.AssociatedTable != null) && (trnAttribute.IsLocal))
								title = descriptionAttribute.ContextualTitleProperty;

							maxLabels = Math.Max(maxLabels, helper.UISettings.GetLabelSize(title + "W").Width);
						}
					}
				}
				else if (item is TransactionLevel innerLevel)
				{
					// A level that has its own sublevels is walked item by item; a leaf level is
					// counted as one grid block, and only if the whole grid fits.
					if (innerLevel.Levels.Count() > 0)
					{
						int tmpMaxLabels = -1;
						CalcMaxLabels(innerLevel, helper, descAttNames, ref y, ref tmpMaxLabels);
					}
					else if (y + helper.UISettings.GridInsets.Top + helper.UISettings.GridHeight <= helper.UISettings.MaximumControlAttributeBottom)
					{
						y += (helper.UISettings.GridInsets.Top + helper.UISettings.GridHeight + helper.UISettings.GridInsets.Bottom);
					}
				}
			}
		}

		/// <summary>
		/// Hidden attributes are never included, keys always are otherwise, and any other attribute
		/// is included unless its Id is in the exclusion list.
		/// </summary>
		public static bool CanIncludeAttributeInDefaultForm(IList<int> itemsToExclude, TransactionAttribute trnAttribute)
		{
			if (IsHiddenAttribute(trnAttribute))
				return false;

			if (trnAttribute.IsKey || (!itemsToExclude.Contains(trnAttribute.Id)))
				return true;

			return false;
		}

		/// <summary>
		/// Any unrecognised or null idFormLayout value throws instead of defaulting.
		/// </summary>
		public static FormTemplate CalculateTemplate(KBObject trn)
		{
			string platformTemplate = trn.GetPropertyValue<string>("idFormLayout");

			switch (platformTemplate)
			{
				case "UnanimoTemplate":
					return FormTemplate.Unanimo;
				case "FioriTemplate":
					return FormTemplate.Fiori;
				case "CarmineTemplate":
					return FormTemplate.Carmine;
				case "FlatTemplate":
					return FormTemplate.Flat;
				default:
					throw new System.ArgumentOutOfRangeException("idFormLayout");
			}
		}

		/// <summary>
		/// Unlike CalculateTemplate, anything unrecognised, including "FlatTemplate" and null,
		/// becomes Flat.
		/// </summary>
		public static FormTemplate GetFormTemplate(KBObject styleObj)
		{
			string formTemplat = styleObj.GetPropertyValue<string>("DefaultTemplateLayout");
			switch (formTemplat)
			{
				case "UnanimoTemplate":
					return FormTemplate.Unanimo;
				case "FioriTemplate":
					return FormTemplate.Fiori;
				case "CarmineTemplate":
					return FormTemplate.Carmine;
				default:
					return FormTemplate.Flat;
			}
		}

		private static ResponsiveCellValues AddCell(ResponsiveRowsValues row, uint widthPercentage, bool widthIsDefault, uint offsetPercentage, bool offsetIsDefault)
		{
			var cell = new ResponsiveCellValues();
			cell.WidthPercentage = widthPercentage;
			cell.WidthIsDefault = widthIsDefault;
			cell.OffsetPercentage = offsetPercentage;
			cell.OffsetIsDefault = offsetIsDefault;

			row.Cells.Add(cell);
			return cell;
		}

		/// <summary>
		/// Both IsDefault flags are false in this overload.
		/// </summary>
		private static ResponsiveCellValues AddSingleCellResponsiveRow(ResponsiveScaleValues scale, uint widthPercentage, uint offsetPercentage)
		{
			return AddSingleCellResponsiveRow(scale, widthPercentage, false, offsetPercentage, false);
		}

		/// <summary>
		/// Appends a new row holding exactly one cell to the scale and returns that cell.
		/// </summary>
		private static ResponsiveCellValues AddSingleCellResponsiveRow(ResponsiveScaleValues scale, uint widthPercentage, bool widthIsDefault, uint offsetPercentage, bool offsetIsDefault)
		{
			var row = new ResponsiveRowsValues();
			var cell = AddCell(row, widthPercentage, widthIsDefault, offsetPercentage, offsetIsDefault);
			scale.Rows.Add(row);
			return cell;
		}

        /// <summary>
        /// This method create the responsive Container layout using the Carmine template
        /// </summary>
        public static ResponsiveSizes CalculateContainerSizes()
        {
            //by default is done as Carmine 
            return CalculateContainerSizes(FormTemplate.Carmine);
        }
        
        /// <summary>
        /// Only the Small scale is filled. Unanimo gets three full-width rows, and every other
        /// template gets two 67/17 rows followed by one full-width row.
        /// </summary>
        public static ResponsiveSizes CalculateContainerSizes(FormTemplate template)
        {

            var values = new ResponsiveSizes();
            var small = new ResponsiveScaleValues();
            small.Scale = ResponsiveScale.Small;
            values.Values.Add(small);

            if (template == FormTemplate.Unanimo)
            {
                //Container
                AddSingleCellResponsiveRow(small, ATTRIBUTE_CELL_WIDTH, ATTRIBUTE_CELL_OFFSET);
                AddSingleCellResponsiveRow(small, ATTRIBUTE_CELL_WIDTH, ATTRIBUTE_CELL_OFFSET);
                AddSingleCellResponsiveRow(small, ATTRIBUTE_CELL_WIDTH, ATTRIBUTE_CELL_OFFSET);
                return values;
            }
            // Fiori, Carmine and Flat
            AddSingleCellResponsiveRow(small, BODY_CELL_LARGE_SIZE_WIDTH, BODY_CELL_LARGE_SIZE_OFFSET);
            AddSingleCellResponsiveRow(small, BODY_CELL_LARGE_SIZE_WIDTH, BODY_CELL_LARGE_SIZE_OFFSET);
            AddSingleCellResponsiveRow(small, ATTRIBUTE_CELL_WIDTH, ATTRIBUTE_CELL_OFFSET);
            return values;
        }

        /// <summary>
        /// Returns sizes with no scales or rows.
        /// </summary>
        public static ResponsiveSizes CalculateTableTopSizes()
        {
            var values = new ResponsiveSizes();
            return values;

        }

        /// <summary>
        /// Rows are added in order: title, toolbar, error viewer, an extra body row, content,
        /// buttons. For example, a Carmine level 1 with toolbar and buttons, no title, three
        /// included attributes and one inner level gives 1 + 1 + 3 + 2 + 1 = 8 rows.
        /// </summary>
        public static ResponsiveSizes CalculateResponsiveSizes(TransactionLevel level, bool considerToolbar, bool considerErrorViewer, bool considerButtons, bool considerTitle)
        {
            // Throws when the transaction's layout property is not one of the four known names.
            FormTemplate template = CalculateTemplate(level.Transaction);

            // CalculateExcluded -> exclude: attribute ids
    
            IDictionary<TransactionAttribute, Attribute> substitutions;
            IList<int> exclusionList = CalculateExcluded(level, out substitutions);
    
            var values = new ResponsiveSizes();
            var small = new ResponsiveScaleValues();
            small.Scale = ResponsiveScale.Small;
            values.Values.Add(small);

            // TITLE CELL
            if(considerTitle)
            {
                var row = new ResponsiveRowsValues();
                small.Rows.Add(row);
                // Full width, with the offset flagged as default rather than explicit.
                AddCell(row, ATTRIBUTE_CELL_WIDTH, false, ATTRIBUTE_CELL_OFFSET, true);
            }

            // TOOLBAR CELL
            if (considerToolbar)
            {
                AddSingleCellResponsiveRow(small, NON_ATTRIBUTE_CELL_WIDTH, NON_ATTRIBUTE_CELL_OFFSET);
            }

            // ERROR VIEWER CELL
            if (considerErrorViewer)
            {
                AddSingleCellResponsiveRow(small, NON_ATTRIBUTE_CELL_WIDTH, NON_ATTRIBUTE_CELL_OFFSET);
            }

            // LEVEL 1
            if(level.Id == 1 && !considerTitle)
            {
                // STANDARD BODY CELLS
                AddSingleCellResponsiveRow(small, ATTRIBUTE_CELL_WIDTH, ATTRIBUTE_CELL_OFFSET);

            }
           
            // CONTENT
            foreach (IStructureItem item in level.Items)
            {
                if (item is TransactionAttribute)
                {
                    TransactionAttribute trnAttribute = item as TransactionAttribute;
                    // Included attributes get a full-width cell whose offset is flagged as
                    // default.
                    if (CanIncludeAttributeInDefaultForm(exclusionList, trnAttribute))
                    {
                        AddSingleCellResponsiveRow(small, ATTRIBUTE_CELL_WIDTH, false, ATTRIBUTE_CELL_OFFSET, true);
                    }
                }
                else if (template == FormTemplate.Unanimo)
                {
                    TransactionLevel innerLevel = item as TransactionLevel;
                    if (innerLevel != null)
                    {
                        
                        // An inner level containing further levels gets the 92/8 indented cell; a
                        // plain inner level gets a full-width one.
                        if (innerLevel.GetItems<TransactionLevel>().Any())
                        {
                            // INNER LEVEL WITH INNER LEVEL
                           AddSingleCellResponsiveRow(small, INNER_LEVEL_CELL_WIDTH, INNER_LEVEL_CELL_OFFSET);

                        }
                        else
                        {
                            // INNER LEVEL NORMAL
                            AddSingleCellResponsiveRow(small, ATTRIBUTE_CELL_WIDTH, ATTRIBUTE_CELL_OFFSET);
                            
                        }
                    }
                } else
                {
                    // NOT UNANIMO TEMPLATE
                    AddSingleCellResponsiveRow(small, NON_ATTRIBUTE_CELL_WIDTH, NON_ATTRIBUTE_CELL_OFFSET);
                    AddSingleCellResponsiveRow(small, NON_ATTRIBUTE_CELL_WIDTH, NON_ATTRIBUTE_CELL_OFFSET);
                }
            }

            // BUTTONS CELL
            if(considerButtons)
            {
                AddSingleCellResponsiveRow(small, NON_ATTRIBUTE_CELL_WIDTH, NON_ATTRIBUTE_CELL_OFFSET);
            }

            return values;
            
        }
    }
}
