/*
 * Builds prompt object names, finds prompts by name in a model, and creates responsive layouts for
 * a prompt's main, advanced bar, grid and filter tables. A name is the Gx prefix, the table id in
 * base 36 (with a length argument of three), an optional parameter-size text and a suffix chosen
 * by object type. Each layout builder returns a new ResponsiveSizes whose cells set their width
 * explicitly and leave their offset at its default.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Helpers.Strings;
using System.Linq;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class PromptHelper
	{
		const int RADIX = 36;
		public const string PROMPT_PREFIX = "Gx";
		public const int PREFIX_LENGTH = 2;
		public const int TABLEID_LENGTH = 3;
		/// <summary>
		/// SUFFIX_START equals PREFIX_LENGTH plus TABLEID_LENGTH (2 + 3 = 5), the index where the
		/// text after the table id begins in a generated name.
		/// </summary>
		public const int SUFFIX_START = 5;
		public const int SUFFIX_LENGTH = 1;
		public const string WEB_PROMPT_NAME_SUFFIX = "";
		public const string WIN_PROMPT_NAME_SUFFIX = "w";
		public const string SD_PROMPT_NAME_SUFFIX = "sd";
		/// <summary>
		/// Example: an SDPanel with parmSizeStr "2" gives "Gx" + the table id text + "2" + "sd". A
		/// null parmSizeStr adds nothing, since string concatenation treats null as empty.
		/// </summary>
		public static string GetName(Guid type, int normalizationTableId, string parmSizeStr = null)
		{
			return PROMPT_PREFIX + TableIdAsString(normalizationTableId) + parmSizeStr + GetPromptTypeNameSuffix(type);
		}

		private static string GetPromptTypeNameSuffix(Guid type)
		{
			if (type == ObjClass.WorkPanel)
				return WIN_PROMPT_NAME_SUFFIX;
			if (type == ObjClass.SDPanel)
				return SD_PROMPT_NAME_SUFFIX;
			else
				return WEB_PROMPT_NAME_SUFFIX;
		}

		/// <summary>
		/// Returns how many trailing characters of promptName form the type suffix: "GxA1Bw" for
		/// WorkPanel gives 1 and "GxA1Bsd" for SDPanel gives 2. The web suffix is empty, so every
		/// other type gives 0, as does a name lacking its expected suffix.
		/// </summary>
		public static int CurrentNameTypeSuffixLength(Guid type, string promptName)
		{
			string sufix = GetPromptTypeNameSuffix(type);
			if (!promptName.EndsWith(sufix))
				return 0;
			return sufix.Length;
		}

		public static string TableIdAsString(int normalizationTableId)
		{
			return IntegerConverter.FromRadix(normalizationTableId, RADIX, TABLEID_LENGTH);
		}

		/// <summary>
		/// Returns the first object of that type with that name, or null when none exists.
		/// </summary>
		public static KBObject Get(KBModel model, Guid type, string name)
		{
			return model.Objects.GetByName(null, type, name).FirstOrDefault();
		}

		/// <summary>
		/// Builds one Small-scale row: with filters, a 25% cell and a 75% cell that together fill
		/// the width; without filters, a single 100% cell.
		/// </summary>
		public static ResponsiveSizes MainTableResponsiveSizes(bool hasFilters)
		{
			ResponsiveSizes sizes = new ResponsiveSizes();
			ResponsiveScaleValues values = new ResponsiveScaleValues();
			values.Scale = ResponsiveScale.Small;
			sizes.Values.Add(values);
			ResponsiveRowsValues vrow = new ResponsiveRowsValues();
			values.Rows.Add(vrow);

			if (hasFilters)
			{
				ResponsiveCellValues vCell1 = new ResponsiveCellValues();
				vCell1.WidthPercentage = 25;
				vCell1.WidthIsDefault = false;
				vCell1.OffsetPercentage = 0;
				vCell1.OffsetIsDefault = true;
				vrow.Cells.Add(vCell1);

				ResponsiveCellValues vCell2 = new ResponsiveCellValues();
				vCell2.WidthPercentage = 75;
				vCell2.WidthIsDefault = false;
				vCell2.OffsetPercentage = 0;
				vCell2.OffsetIsDefault = true;
				vrow.Cells.Add(vCell2);
				return sizes;
			}
			else
			{
				ResponsiveCellValues vCell1 = new ResponsiveCellValues();
				vCell1.WidthPercentage = 100;
				vCell1.WidthIsDefault = false;
				vCell1.OffsetPercentage = 0;
				vCell1.OffsetIsDefault = true;
				vrow.Cells.Add(vCell1);
				return sizes;
			}
		}

		/// <summary>
		/// Adds `rows` rows under one Small scale, each holding a single full-width cell; zero or a
		/// negative count leaves the scale with no rows.
		/// </summary>
		public static ResponsiveSizes AdvancedBarTableResponsiveSizes(int rows)
		{
			ResponsiveSizes sizes = new ResponsiveSizes();
			ResponsiveScaleValues vWideScreen = new ResponsiveScaleValues();
			vWideScreen.Scale = ResponsiveScale.Small;
			sizes.Values.Add(vWideScreen);
			for (int i = 0; i < rows; i++)
			{
				ResponsiveRowsValues vRow = new ResponsiveRowsValues();
				vWideScreen.Rows.Add(vRow);
				ResponsiveCellValues vCell = new ResponsiveCellValues();
				vCell.WidthPercentage = 100;
				vCell.WidthIsDefault = false;
				vCell.OffsetPercentage = 0;
				vCell.OffsetIsDefault = true;
				vRow.Cells.Add(vCell);
			}
			return sizes;
		}

		public static ResponsiveSizes GridTableResponsiveSizes(bool hasFilters)
		{
			ResponsiveSizes sizes = new ResponsiveSizes();
			ResponsiveScaleValues vSmallScreen = new ResponsiveScaleValues();
			vSmallScreen.Scale = ResponsiveScale.Small;
			sizes.Values.Add(vSmallScreen);
			// With filters, three more scales are added. The ExtraSmall scale gets a full-width
			// filter row. Small, Medium and Large each receive one shared row whose only cell is
			// explicitly hidden. Because that row object is shared, changing it later changes all
			// three scales.
			if (hasFilters )
			{
				ResponsiveScaleValues vMediumScreen = new ResponsiveScaleValues();
				vMediumScreen.Scale = ResponsiveScale.ExtraSmall;
				sizes.Values.Add(vMediumScreen);

				ResponsiveScaleValues vWideScreen = new ResponsiveScaleValues();
				vWideScreen.Scale = ResponsiveScale.Medium;
				sizes.Values.Add(vWideScreen);

				ResponsiveScaleValues vSuperWideScreen = new ResponsiveScaleValues();
				vSuperWideScreen.Scale = ResponsiveScale.Large;
				sizes.Values.Add(vSuperWideScreen);

				ResponsiveRowsValues vFilters = new ResponsiveRowsValues();
				vMediumScreen.Rows.Add(vFilters);

				ResponsiveCellValues vFilterCell = new ResponsiveCellValues();
				vFilterCell.WidthPercentage = 100;
				vFilterCell.WidthIsDefault = false;
				vFilterCell.OffsetPercentage = 0;
				vFilterCell.OffsetIsDefault = true;
				vFilters.Cells.Add(vFilterCell);

				ResponsiveRowsValues vHiddenCell = new ResponsiveRowsValues();
				ResponsiveCellValues vHidden = new ResponsiveCellValues();
				vHiddenCell.Cells.Add(vHidden);
				vHidden.Visible = false;
				vHidden.VisibleIsDefault = false;

				vSmallScreen.Rows.Add(vHiddenCell);
				vWideScreen.Rows.Add(vHiddenCell);
				vSuperWideScreen.Rows.Add(vHiddenCell);
			}

			// The results row is full width and is attached to the Small scale only.
			ResponsiveRowsValues vResultsRow = new ResponsiveRowsValues();
			vSmallScreen.Rows.Add(vResultsRow);

			ResponsiveCellValues vResultsCell = new ResponsiveCellValues();
			vResultsCell.WidthPercentage = 100;
			vResultsCell.WidthIsDefault = false;
			vResultsCell.OffsetPercentage = 0;
			vResultsCell.OffsetIsDefault = true;
			vResultsRow.Cells.Add(vResultsCell);

			vSmallScreen.Rows.Add(vResultsRow);
			return sizes;
		}

		/// <summary>
		/// Builds a single Small-scale layout with one full-width cell.
		/// </summary>
		public static ResponsiveSizes FilterTableResponsiveSizes()
		{
			ResponsiveSizes sizes = new ResponsiveSizes();
			ResponsiveScaleValues values = new ResponsiveScaleValues();
			values.Scale = ResponsiveScale.Small;
			sizes.Values.Add(values);
			ResponsiveRowsValues vrow = new ResponsiveRowsValues();
			values.Rows.Add(vrow);

			ResponsiveCellValues vCell = new ResponsiveCellValues();
			vCell.WidthPercentage = 100;
			vCell.WidthIsDefault = false;
			vCell.OffsetPercentage = 0;
			vCell.OffsetIsDefault = true;
			vrow.Cells.Add(vCell);
			values.Rows.Add(vrow);

			return sizes;
		}
	}
}
