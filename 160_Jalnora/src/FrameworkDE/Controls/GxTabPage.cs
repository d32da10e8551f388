/*
 * Tab page that reports its hosted editor's dirty state to the dock manager's titles manager and,
 * when disposed, stores the editor's display properties and then releases it.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Forms;
using Jalnora.Architecture.UI.Framework.Globalization;

namespace Jalnora.FrameworkDE.Controls
{
	public class GxTabPage : Crownwood.Magic.Controls.TabPage
	{
		public void SetDirty(bool b, Color color)
		{
			// Maps the bool's text, "True" or "False", to the DirtyState member of that name;
			// Enum.Parse throws if no member matches.
			if (Enum.Parse(typeof(DirtyState), b.ToString()) is DirtyState param)
			{
				GdeDockManager.TitlesManager.SetTitleDirty(this.Control as IGxEditor, param);
			}
			SetTitleImageOverlayColorKey(color);
		}

		public void SetDirty(bool b)
		{
			SetDirty(b, Color.Magenta);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Control != null)
				{
					// Runs only on explicit disposal; the direct cast throws if Control is not an
					// IGxEditorCommon.
					DisplayProperties.StoreProperties(Control as IGxEditorWithDisplayProperties);
					((IGxEditorCommon)Control).Release();
				}
			}
			
			base.Dispose(disposing);
		}

		public virtual void Release()
		{
		}

		public virtual void CreateEditor()
		{
		}
		
	}
}
