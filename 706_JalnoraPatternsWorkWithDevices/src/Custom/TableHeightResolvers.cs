/*
 * Supplies and checks a table's height style from its type, its parent and its rows' rowHeight
 * styles read through RowStyleResolvers. Flex tables and tables under List or Detail default to
 * 100%, and other tables get a height summed from their rows by GetTableHeight. IsValid accepts
 * anything under a LayoutGrid or on a canvas, and otherwise requires a pixel height to fit the
 * pixel rows.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Packages.Patterns;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Patterns = Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class TableHeightResolvers : IResolver, IDefaultResolver, IValidResolver
	{
		/// <summary>
		/// tableType is the property that both GetDefaultValue and IsValid branch on.
		/// </summary>
		static readonly string[] s_Dependencies = new string[] { "tableType" };

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string tableType = properties.GetPropertyValue<string>("tableType");

			if (tableType == "Flex")
			{
				value = ElementStyle.Style100Percent;
			}
			else
			{
				string tableParent = TableLayoutHelper.GetTableParent(((properties as PropertyManager).Owner as PatternInstanceElementAttributes).Element);

				if ((tableParent == "List") || (tableParent == "Detail"))
				{
					value = ElementStyle.Style100Percent;
				}
				else
				{
					value = GetTableHeight(RowStyleResolvers.GetRowHeights(properties), null);
				}
			}

			return true;
		}

		public static ElementStyle GetTableHeight(IEnumerable<ElementStyle> rowHeights, int[] heightPlatformDefaults)
		{
			decimal height = 0;
			int i = 0;
			bool isPlatformDefault = false;

			foreach (ElementStyle rowHeight in rowHeights)
			{
				// A platform-default row adds its entry from heightPlatformDefaults when that
				// array has a nonzero value at the same position; otherwise the result is marked
				// as platform default.
				if (rowHeight.Unit == ElementStyleUnit.WidePlatformDefault)
				{
					if (heightPlatformDefaults == null || i >= heightPlatformDefaults.Length || heightPlatformDefaults[i] == 0)
					{
						isPlatformDefault = true;
					}
					else
					{
						height += heightPlatformDefaults[i];
					}
				}
				else if (rowHeight.Unit == ElementStyleUnit.Pixel)
				{
					height += rowHeight.Value;
				}
				else if (rowHeight.Value > 0)
				{
					return ElementStyle.Style100Percent;
				}

				i++;
			}

			if (isPlatformDefault)
			{
				return ElementStyle.StylePlatformDefault;
			}

			// Rows of 40px and 60px give a 100px height, while an empty row list or rows that sum
			// to zero give 100%.
			if (height == 0)
			{
				return ElementStyle.Style100Percent;
			}

			return new ElementStyle { Unit = ElementStyleUnit.Pixel, Value = height };
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			PatternInstanceElement element = ((propertyBag as PropertyManager).Owner as PatternInstanceElementAttributes).Element;

			if ((TableLayoutHelper.GetTableParent(element) == "LayoutGrid") || LayoutReferenceHelper.IsCanvasElement(element))
			{
				return true;
			}

			if (value is ElementStyle)
			{
				ElementStyle tableStyle = (ElementStyle) value;

				if ((propertyBag.GetPropertyValue<string>("tableType") == "Flex") || (tableStyle.Unit == ElementStyleUnit.Percentage) || (tableStyle.Unit == ElementStyleUnit.WidePlatformDefault))
				{
					return true;
				}

				decimal totalRowHeight = 0;
				bool hasRelativeHeights = false;

				foreach (ElementStyle rowStyle in RowStyleResolvers.GetRowHeights(propertyBag))
				{
					if (rowStyle.Unit == ElementStyleUnit.Pixel)
						totalRowHeight += rowStyle.Value;
					else
						hasRelativeHeights = true;
				}

				// With rows of 40px and 60px only 100px passes; with a 40px row plus a relative
				// row, any height of 40 or more passes.
				if (((tableStyle.Value >= totalRowHeight) && hasRelativeHeights) || tableStyle.Value == totalRowHeight)
				{
					return true;
				}
			}
			return false;
		}
	}
}
