/*
 * Builds responsive layout sizes for the view form's tables, each holding an XS scale and then an
 * LG scale. Each row added to a scale gets cells through AbstractForm.AddCell with a width and, in
 * some calls, an offset. The number of attribute rows follows attsCount. The overloads without a
 * template use FormTemplate.Default. Templates the switches don't handle throw
 * InvalidOperationException.
 */
using System;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Parts.DefaultFormHelper;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	public static class ViewAbstractForm
	{
		public static ResponsiveSizes MainTableResponsiveSizes(int attsCount, bool hasTableTop)
		{
			return MainTableResponsiveSizes(attsCount, hasTableTop, FormTemplate.Default);
		}

		public static ResponsiveSizes MainTableResponsiveSizes(int attsCount, bool hasTableTop, FormTemplate template)
		{
			// columnWidth and offset are used only for the action rows in the table-top branch;
			// the branch without a table top uses fixed values of 83 and 8.
			uint columnWidth;
			uint offset;

			// Because the template is checked here, an unhandled template throws before any sizes
			// are built. This holds in both branches and even when attsCount is 0.
			switch (template)
			{
				case FormTemplate.Default:
				case FormTemplate.Base:
					columnWidth = 83;
					offset = 8;
					break;
				case FormTemplate.NoBackground:
					columnWidth = 100;
					offset = 0;
					break;
				case FormTemplate.GXThemeDefault:
					columnWidth = 100;
					offset = 0;
					break;
				default:
					throw new InvalidOperationException(string.Format("Missing sub-template for {0}", template));
			}
			ResponsiveSizes sizes = new ResponsiveSizes();
			ResponsiveScaleValues XS = new ResponsiveScaleValues();
			XS.Scale = ResponsiveScale.XS;
			sizes.Values.Add(XS);
			ResponsiveScaleValues LG = new ResponsiveScaleValues();
			LG.Scale = ResponsiveScale.LG;
			sizes.Values.Add(LG);
			// Without a table top, the first XS row holds two 50-wide cells while the first LG row
			// stays empty. Each attribute then adds a 50-wide XS row and a 100-wide LG row, and
			// the action row comes last. With attsCount 2, each scale ends up with 4 rows.
			if (!hasTableTop)
			{
				ResponsiveRowsValues FirstRowXS = new ResponsiveRowsValues();
				XS.Rows.Add(FirstRowXS);
				AbstractForm.AddCell(FirstRowXS, 50);
				AbstractForm.AddCell(FirstRowXS, 50);
				ResponsiveRowsValues FirstRowLG = new ResponsiveRowsValues();
				LG.Rows.Add(FirstRowLG);
				for (int i = 0; i < attsCount; i++)
				{
					ResponsiveRowsValues RowXS = new ResponsiveRowsValues();
					XS.Rows.Add(RowXS);
					AbstractForm.AddCell(RowXS, 50);
					ResponsiveRowsValues RowLG = new ResponsiveRowsValues();
					LG.Rows.Add(RowLG);
					AbstractForm.AddCell(RowLG, 100);
				}
				// One row object is added to both scales, so the single action cell (width 83,
				// offset 8) appears in each.
				ResponsiveRowsValues rowActions = new ResponsiveRowsValues();
				XS.Rows.Add(rowActions);
				LG.Rows.Add(rowActions);
				AbstractForm.AddCell(rowActions, 83, false, 8, false);
			}
			else
			{
				// With a table top, the first XS row is one 100-wide cell and the first LG row
				// stays empty.
				ResponsiveRowsValues firstRowXS = new ResponsiveRowsValues();
				XS.Rows.Add(firstRowXS);
				AbstractForm.AddCell(firstRowXS, 100);
				ResponsiveRowsValues firstRowLG = new ResponsiveRowsValues();
				LG.Rows.Add(firstRowLG);
				for (int i = 0; i < attsCount; i++)
				{
					ResponsiveRowsValues RowXS = new ResponsiveRowsValues();
					XS.Rows.Add(RowXS);

					// The XS attribute cell depends on the template: 50 wide with offset 17 for
					// Default, Base and NoBackground, and 100 wide with no offset for
					// GXThemeDefault.
					switch (template)
					{
						case FormTemplate.Default:
						case FormTemplate.Base:
						case FormTemplate.NoBackground:
							AbstractForm.AddCell(RowXS, 50, false, 17, false);
							break;
						case FormTemplate.GXThemeDefault:
							AbstractForm.AddCell(RowXS, 100, false, 0, false);
							break;
						default:
							throw new InvalidOperationException(string.Format("Missing sub-template for {0}", template));
					}
					ResponsiveRowsValues RowLG = new ResponsiveRowsValues();
					LG.Rows.Add(RowLG);
					AbstractForm.AddCell(RowLG, 100);
				}
				// Each scale gets its own action row using the template's width and offset: 83 and
				// 8 for Default and Base, 100 and 0 otherwise.
				ResponsiveRowsValues rowActionsXS = new ResponsiveRowsValues();
				XS.Rows.Add(rowActionsXS);
				AbstractForm.AddCell(rowActionsXS, columnWidth, false, offset, false);
				ResponsiveRowsValues rowActionsLG = new ResponsiveRowsValues();
				LG.Rows.Add(rowActionsLG);
				AbstractForm.AddCell(rowActionsLG, columnWidth, false, offset, false);
			}

			return sizes;
		}

		/// <summary>
		/// Each attribute adds a row that is 50 wide on XS and 100 wide on LG. A 100-wide action
		/// row shared by both scales follows. With attsCount 0, only the action row exists.
		/// </summary>
		public static ResponsiveSizes TabTableResponsiveSizes(int attsCount)
		{
			ResponsiveSizes sizes = new ResponsiveSizes();
			ResponsiveScaleValues XS = new ResponsiveScaleValues();
			XS.Scale = ResponsiveScale.XS;
			sizes.Values.Add(XS);
			ResponsiveScaleValues LG = new ResponsiveScaleValues();
			LG.Scale = ResponsiveScale.LG;
			sizes.Values.Add(LG);
			for (int i = 0; i < attsCount; i++)
			{
				ResponsiveRowsValues RowXS = new ResponsiveRowsValues();
				XS.Rows.Add(RowXS);
				AbstractForm.AddCell(RowXS, 50);
				ResponsiveRowsValues RowLG = new ResponsiveRowsValues();
				LG.Rows.Add(RowLG);
				AbstractForm.AddCell(RowLG, 100);
			}
			ResponsiveRowsValues rowActions = new ResponsiveRowsValues();
			XS.Rows.Add(rowActions);
			LG.Rows.Add(rowActions);
			AbstractForm.AddCell(rowActions, 100);
			return sizes;
		}

		public static ResponsiveSizes TableTopResponsiveSizes()
		{
			return TableTopResponsiveSizes(FormTemplate.Default);
		}

		/// <summary>
		/// Only XS receives rows, and LG stays empty. NoBackground gives one full-width cell plus
		/// an empty second XS row. Default and Base give two 33-wide cells, the first with offset
		/// 17. GXThemeDefault gives one full-width cell.
		/// </summary>
		public static ResponsiveSizes TableTopResponsiveSizes(FormTemplate template)
		{
			ResponsiveSizes sizes = new ResponsiveSizes();
			ResponsiveScaleValues XS = new ResponsiveScaleValues();
			XS.Scale = ResponsiveScale.XS;
			sizes.Values.Add(XS);
			ResponsiveScaleValues LG = new ResponsiveScaleValues();
			LG.Scale = ResponsiveScale.LG;
			sizes.Values.Add(LG);
			ResponsiveRowsValues rowActions = new ResponsiveRowsValues();
			XS.Rows.Add(rowActions);

			switch (template)
			{
				case FormTemplate.NoBackground:
					AbstractForm.AddCell(rowActions, 100, false, 0, false);

					ResponsiveRowsValues secondRowXS = new ResponsiveRowsValues();
					XS.Rows.Add(secondRowXS);
					break;
				case FormTemplate.Default:
				case FormTemplate.Base:
					AbstractForm.AddCell(rowActions, 33, false, 17, false);
					AbstractForm.AddCell(rowActions, 33);
					break;
				case FormTemplate.GXThemeDefault:
					AbstractForm.AddCell(rowActions, 100, false, 0, false);
					break;
				default:
					throw new InvalidOperationException(string.Format("Missing sub-template for {0}", template));
			}

			return sizes;
		}
	}
}
