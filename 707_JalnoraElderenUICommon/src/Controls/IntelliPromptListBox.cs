using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Elderen.UI.Common.Controls
{
	public class IntelliPromptListBox : ListBox
	{
		private System.ComponentModel.IContainer components;

		readonly int m_IconWidth = ScreenDPI.DefaultImageSize.Width;
		readonly int m_IconHeight = ScreenDPI.DefaultImageSize.Height;

		public IntelliPromptListBox()
		{
			InitializeComponent();
			// OwnerDrawVariable is what makes MeasureItem fire for each item.
			this.DrawMode = DrawMode.OwnerDrawVariable;
			this.SetAutoSizeMode(AutoSizeMode.GrowOnly);
			this.MeasureItem += MeasureItemHandler;
		}

		/// <summary>
		/// Add item in the right place.
		/// </summary>
		public void AddItem(IntelliPromptItem item)
		{
			// Inserts after every item whose Text compares less or equal, so equal texts keep
			// insertion order. Example: adding "b" to "a", "c" gives index 1. Every item must be
			// an IntelliPromptItem, or the typed foreach throws.
			int indexToInsert = 0;
			foreach (IntelliPromptItem it in this.Items)
			{
				if (it.Text.CompareTo(item.Text) > 0)
					break;
				indexToInsert = indexToInsert + 1;
			}
			Items.Insert(indexToInsert, item);
		}

		/// <summary>
		/// Event that we supply our own height for each item
		/// </summary>
		private void MeasureItemHandler(object sender, MeasureItemEventArgs e)
		{
			// Each row fits both text and icon: a 13 pixel font with a 16 pixel icon gives 16.
			e.ItemHeight = (this.Font.Height > m_IconHeight ? this.Font.Height : m_IconHeight);	
		}

		/// <summary>
		/// Event that we supply our owner rendering for each item
		/// </summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// Draw the background
			e.DrawBackground();

			// Draw the focus rectangle...
			e.DrawFocusRectangle();

			IntelliPromptItem item = (Items == null || Items.Count == 0) ? null : Items[e.Index] as IntelliPromptItem;
			Rectangle rcItem = e.Bounds;

			using (SolidBrush myBrush = new SolidBrush(e.ForeColor))
			{
				if (item != null)
				{
					// The text shifts right only when an icon is drawn, so rows without an icon
					// start at the left edge.
					int szIconWidth = 0;
					if (item.Icon != null)
					{
						szIconWidth = m_IconWidth;
						// Draw the image...
						e.Graphics.DrawImage(item.Icon, rcItem.Left, rcItem.Top, m_IconWidth, m_IconHeight);
					}

					e.Graphics.DrawString(item.Text, e.Font, myBrush, rcItem.Left + szIconWidth, rcItem.Top);
				}
				else
					e.Graphics.DrawString(string.Empty, e.Font, myBrush, rcItem.Left, rcItem.Top);
			}

			// Finally, let the base class do what it needs to do...
			base.OnDrawItem(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
