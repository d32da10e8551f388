/*
 * Adapts PropertyGridEx to IPropertiesDesigner. Refresh shows the given object as the grid's
 * selection. Release resets the grid and clears its selection, and Dispose also runs it when
 * disposing.
 */
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Controls;
using VisualHint.SmartPropertyGrid;

namespace Jalnora.Core.UI.Controls
{
	public class DefaultPropertiesDesigner : PropertyGridEx, IPropertiesDesigner
	{
		public DefaultPropertiesDesigner() : base()
		{
			ToolTipMode = PropertyGrid.ToolTipModes.Inline | PropertyGrid.ToolTipModes.Window;
		}

		#region IPropertiesDesigner Members

		public void Refresh(object data)
		{
			SelectedObject = data;
		}

		public void Release()
		{
            Reset();
            SelectedObject = null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Release();

			base.Dispose(disposing);
		}
		#endregion
	}
}
