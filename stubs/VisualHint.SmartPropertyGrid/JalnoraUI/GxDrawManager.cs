// Stand-in for VisualHint.SmartPropertyGrid.JalnoraUI.GxDrawManager and InPlaceCustomEditor
// (VisualHint.SmartPropertyGrid.dll, the product's additions in its own namespace): the light look with the
// product's own expand/collapse icons, and the forms that a grid's in-place editors have open.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VisualHint.SmartPropertyGrid.JalnoraUI
{
	public class GxDrawManager : LightColorDrawManager
	{
		readonly Icon m_collapsed, m_collapsedHot, m_expanded, m_expandedHot;

		public GxDrawManager(Icon collapsed, Icon collapsedHot, Icon expanded, Icon expandedHot)
		{
			m_collapsed = collapsed;
			m_collapsedHot = collapsedHot;
			m_expanded = expanded;
			m_expandedHot = expandedHot;
		}

		public override void DrawGlyph(Graphics graphics, Rectangle rect, bool expanded)
		{
			Icon icon = expanded ? m_expanded : m_collapsed;
			if (icon == null)
			{
				base.DrawGlyph(graphics, rect, expanded);
				return;
			}
			int size = System.Math.Min(System.Math.Min(rect.Width, rect.Height), icon.Width);
			graphics.DrawIcon(icon, new Rectangle(rect.X + (rect.Width - size) / 2, rect.Y + (rect.Height - size) / 2, size, size));
		}
	}

	public static class InPlaceCustomEditor
	{
		/// <summary>The forms that the grid's in-place editors have open now.</summary>
		public static IEnumerable<Form> GetPropertyGridForms(PropertyGrid grid)
		{
			return grid.EditorForms.ToArray();
		}
	}
}
