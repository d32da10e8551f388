// Stand-in for Northwoods.Go.GoImage of Northwoods.Go.dll: a picture drawn in its bounds.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoImage : GoObject
	{
		private Image m_Image;

		/// <summary>The picture; setting it sizes the object to it.</summary>
		public Image Image
		{
			get { return m_Image; }
			set
			{
				m_Image = value;
				if (value != null)
					Size = value.Size;
				InvalidateViews();
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			if (m_Image != null)
				g.DrawImage(m_Image, Bounds);
		}
	}
}
