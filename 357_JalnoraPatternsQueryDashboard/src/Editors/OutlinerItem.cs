using System;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Editors.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Editors.BrowserLayout;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Patterns.QueryDashboard.Resources;
using Jalnora.Patterns.QueryDashboard.Designer.Helpers;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Patterns.QueryDashboard.CustomTypes;

namespace Jalnora.Patterns.QueryDashboard.Editors
{
	/// <summary>
	/// Outliner item that handles the elements that should become rows and cells to be formatted.
	/// </summary>
	class OutlinerItem : BrowserOutlinerItem
	{
		/// <summary>
		/// The editor is cast to BrowserLayoutEditor, so passing any other LayoutEditor fails with
		/// an InvalidCastException.
		/// </summary>
		public OutlinerItem(LayoutEditor editor, Jalnora.Packages.Patterns.Objects.PatternInstanceElement elem) :
			base((Jalnora.Editors.BrowserLayout.BrowserLayoutEditor)editor, elem)
		{
		}

		/// <summary>
		/// Return the valid element to use the data: the first child for a cell, the parent for a row.
		/// </summary>
		/// <returns></returns>
		protected override Jalnora.Packages.Patterns.Objects.PatternInstanceElement GetValidElement()
		{
			// A cell without children and a row without a parent fall through and return the
			// element itself.
			Jalnora.Packages.Patterns.Objects.PatternInstanceElement element = this.Element;

			// If it's a cell, we have to get data from its first child
			if (element.Type == "Cell" && element.Children.Count > 0)
				element = element.Children[0];

			// If it's a row, we have to get data from its parent
			else if (element.Type == "Row" && element.Parent != null)
				element = element.Parent;

			return element;
		}
	}
}
