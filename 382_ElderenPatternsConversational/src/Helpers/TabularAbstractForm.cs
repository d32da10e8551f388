/*
 * Builds the ResponsiveSizes for a tabular main table, shaped by whether it has actions and
 * images.
 */
using Jalnora.Elderen.Common.CustomTypes;

namespace Elderen.Patterns.Conversational.Helpers
{
  public static class TabularAbstractForm
  {
    public static ResponsiveSizes MainTableResponsiveSizes(bool hasActions, bool hasImages)
    {
      if (!hasActions)
      {
        // Without actions, the shared helper builds the layout, with a second value of 2 when
        // there are images and 1 otherwise.
        return AbstractForm.SimpleResponsiveSizesHelper(1, hasImages ? 2u : 1u);
      }
      // With actions, there is one large scale, a full-width title row, and a content row that is
      // split 50/50 with images or holds one full-width cell without.
      ResponsiveSizes sizes = new ResponsiveSizes();

      ResponsiveScaleValues largeScales = new ResponsiveScaleValues();
      largeScales.Scale = ResponsiveScale.Large;

      sizes.Values.Add(largeScales);

      ResponsiveRowsValues titleRow = new ResponsiveRowsValues();
      largeScales.Rows.Add(titleRow);
      AbstractForm.AddCell(titleRow, 100, false, 0, true);

      ResponsiveRowsValues contentRows = new ResponsiveRowsValues();
      largeScales.Rows.Add(contentRows);
      if (hasImages)
      {
        AbstractForm.AddCell(contentRows, 50, false, 0, true);
        AbstractForm.AddCell(contentRows, 50, false, 0, true);
      }
      else
      {
        AbstractForm.AddCell(contentRows, 100, false, 0, true);
      }

      return sizes;
    }


  }
}
