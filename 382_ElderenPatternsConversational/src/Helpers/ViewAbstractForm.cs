/*
 * Builds ResponsiveSizes for a view form's main table, tab table and table top, each with a large
 * and an extra small scale. Attribute rows are created once per attribute, with a 50 cell on large
 * and a full-width cell on extra small. A closing action row is a single row instance added to
 * both scales. Overloads without a template pass 0.
 */
using Jalnora.Elderen.Common.CustomTypes;

namespace Elderen.Patterns.Conversational.Helpers
{
  public static class ViewAbstractForm
  {

    public static ResponsiveSizes MainTableResponsiveSizes(int attsCount, bool hasTableTop)
    {
      return MainTableResponsiveSizes(attsCount, hasTableTop, 0);
    }

    public static ResponsiveSizes MainTableResponsiveSizes(int attsCount, bool hasTableTop, int template)
    {
		  // mainColumn and secondColumn are used only when hasTableTop is true. Template 0 gives
		  // 67 and 17, and template 2 gives 100 and 0.
		  uint mainColumn = 67;
		  uint secondColumn = 17;
		  if (template == 2)
		  {
				mainColumn = 100;
				secondColumn = 0;
      }

      ResponsiveSizes sizes = new ResponsiveSizes();

      ResponsiveScaleValues largeScales = new ResponsiveScaleValues();
      ResponsiveScaleValues extraSmallScales = new ResponsiveScaleValues();

      largeScales.Scale = ResponsiveScale.Large;
      extraSmallScales.Scale = ResponsiveScale.ExtraSmall;

      sizes.Values.Add(largeScales);
      sizes.Values.Add(extraSmallScales);

      // Without a table top, there is a 50/50 large title row, an empty extra small title row, one
      // row pair per attribute, and a shared action row. An attsCount of 0 or less skips the loop
      // and leaves only the title and action rows.
      if (!hasTableTop)
      {

        ResponsiveRowsValues titleRowLarge = new ResponsiveRowsValues();
        largeScales.Rows.Add(titleRowLarge);
        AbstractForm.AddCell(titleRowLarge, 50, false, 0, true);
        AbstractForm.AddCell(titleRowLarge, 50, false, 0, true);


        ResponsiveRowsValues titleRowExtraSmall = new ResponsiveRowsValues();
        extraSmallScales.Rows.Add(titleRowExtraSmall);

        for (int i = 0; i < attsCount; i++)
        {
          ResponsiveRowsValues largeRows = new ResponsiveRowsValues();
          largeScales.Rows.Add(largeRows);
          AbstractForm.AddCell(largeRows, 50, false, 0, true);

          ResponsiveRowsValues extraSmallRows = new ResponsiveRowsValues();
          extraSmallScales.Rows.Add(extraSmallRows);
          AbstractForm.AddCell(extraSmallRows, 100, false, 0, true);
        }

        ResponsiveRowsValues actionRowLarge = new ResponsiveRowsValues();
        largeScales.Rows.Add(actionRowLarge);
        // The same row instance is added to both scales, so it ends each scale after the attribute
        // rows.
        extraSmallScales.Rows.Add(actionRowLarge);
        AbstractForm.AddCell(actionRowLarge, 100, false, 0, true);
      }
      else
      {

        // With a table top, attsCount is not read. The large scale gets a full-width title row and
        // one content row built from mainColumn and secondColumn. The extra small scale gets an
        // empty title row and one full-width row.
        ResponsiveRowsValues titleRowLarge = new ResponsiveRowsValues();
        largeScales.Rows.Add(titleRowLarge);
        AbstractForm.AddCell(titleRowLarge, 100, false, 0, true);

        ResponsiveRowsValues titleRowExtraSmall = new ResponsiveRowsValues();
        extraSmallScales.Rows.Add(titleRowExtraSmall);

        ResponsiveRowsValues contRowLarge = new ResponsiveRowsValues();
        largeScales.Rows.Add(contRowLarge);
        AbstractForm.AddCell(contRowLarge, mainColumn, false, secondColumn, false);
        
        ResponsiveRowsValues contRowExtraSmall = new ResponsiveRowsValues();
        extraSmallScales.Rows.Add(contRowExtraSmall);
        AbstractForm.AddCell(contRowExtraSmall, 100, false, 0, true);
      }
      return sizes;
    }

    /// <summary>
    /// Produces the same per-attribute row pairs and shared action row as the main table without a
    /// table top, but with no title rows. An attsCount of 0 or less yields only the action row.
    /// </summary>
    public static ResponsiveSizes TabTableResponsiveSizes(int attsCount)
    {
      ResponsiveSizes sizes = new ResponsiveSizes();

      ResponsiveScaleValues largeScales = new ResponsiveScaleValues();
      largeScales.Scale = ResponsiveScale.Large;

      ResponsiveScaleValues extraSmallScales = new ResponsiveScaleValues();
      extraSmallScales.Scale = ResponsiveScale.ExtraSmall;

      sizes.Values.Add(largeScales);
      sizes.Values.Add(extraSmallScales);

      for (int i = 0; i < attsCount; i++)
      {
        ResponsiveRowsValues largeRows = new ResponsiveRowsValues();
        largeScales.Rows.Add(largeRows);
        AbstractForm.AddCell(largeRows, 50, false, 0, true);

        ResponsiveRowsValues extraSmallRows = new ResponsiveRowsValues();
        extraSmallScales.Rows.Add(extraSmallRows);
        AbstractForm.AddCell(extraSmallRows, 100, false, 0, true);
      }

      ResponsiveRowsValues actionRow = new ResponsiveRowsValues();
      largeScales.Rows.Add(actionRow);
      extraSmallScales.Rows.Add(actionRow);
      AbstractForm.AddCell(actionRow, 100, false, 0, true);

      return sizes;
    }

    public static ResponsiveSizes TableTopResponsiveSizes()
    {

      return TableTopResponsiveSizes(0);
    }

    /// <summary>
    /// The extra small scale is added but gets no rows. Template 2 puts one 100 cell in the large
    /// row and appends an empty second large row. Other templates put two 33 cells in the row, the
    /// first passing 17 and the second passing true as later arguments.
    /// </summary>
    public static ResponsiveSizes TableTopResponsiveSizes(int template)
    {
      ResponsiveSizes sizes = new ResponsiveSizes();

      ResponsiveScaleValues largeScales = new ResponsiveScaleValues();
      largeScales.Scale = ResponsiveScale.Large;
      sizes.Values.Add(largeScales);

      ResponsiveScaleValues extraSmallScales = new ResponsiveScaleValues();
      extraSmallScales.Scale = ResponsiveScale.ExtraSmall;
      sizes.Values.Add(extraSmallScales);

      ResponsiveRowsValues largeRow = new ResponsiveRowsValues();
      largeScales.Rows.Add(largeRow);

      if (template == 2)
      {
        AbstractForm.AddCell(largeRow, 100, false, 0, false);

        ResponsiveRowsValues extraRow = new ResponsiveRowsValues();
        largeScales.Rows.Add(extraRow);
      }
      else
      {
        AbstractForm.AddCell(largeRow, 33, false, 17, false);
        AbstractForm.AddCell(largeRow, 33, false, 0, true);
      }
      
      return sizes;
    }

  }
}
