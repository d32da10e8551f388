using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	/// <summary>
	/// Layout of the main table for tabular pages. There is a single DefaultCollapsed scale when
	/// actions are shown.
	/// </summary>
	public static class TabularAbstractForm
	{
		public static ResponsiveSizes MainTableResponsiveSizes(bool hasActions, bool hasImages)
		{
			if (!hasActions)
			{
				// Without actions the helper builds 1 by 2 when there are images and 1 by 1 when
				// there are not.
				return AbstractForm.SimpleResponsiveSizesHelper(1, (uint)(hasImages ? 2 : 1));
			}

			//Switch from page to collapsed 
			var responsiveSizes = new ResponsiveSizes();
			var scaleP25 = new ResponsiveScaleValues();
			scaleP25.Scale = ResponsiveScale.DefaultCollapsed;
			responsiveSizes.Values.Add(scaleP25);
			var row1Values = new ResponsiveRowsValues();
			scaleP25.Rows.Add(row1Values);
			AbstractForm.AddCell(row1Values);

			// The second row holds the images: two 50% cells when there are images, one cell when
			// there are none.
			var row2Values = new ResponsiveRowsValues();
			scaleP25.Rows.Add(row2Values);
			if (hasImages)
			{
				//Switch from page to collapsed with images: (only responsive) Row images
				AbstractForm.AddCell(row2Values, 50);
				AbstractForm.AddCell(row2Values, 50);
				return responsiveSizes;
			}

			//Switch from page to collapsed: (only responsive) Row images
			AbstractForm.AddCell(row2Values);
			return responsiveSizes;
		}
	}
}
