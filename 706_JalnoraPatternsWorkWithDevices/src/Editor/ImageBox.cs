/*
 * Previews an image element in the layout editor: a PictureBox shows the resolved image, or a
 * label shows a placeholder naming the image or control. When the control is dropped,
 * OnControlAdding asks the image selection service for a reference and previews it. The reference
 * is kept until Initialize writes it into the new element's imageReference attribute. LoadItem
 * resolves the element's image attribute through SetImage, which owns the ImageWrapper and
 * disposes the previous one. Outside a Canvas the preview is scaled to fit 300 by 200 keeping its
 * aspect ratio, and GetPreferredSize applies the same cap.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Properties;
using UserControl = System.Windows.Forms.UserControl;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[System.ComponentModel.Designer(typeof(TableChildControlDesigner))]
	public class ImageBox : UserControl, ILayoutControl
	{
		Label m_NoImageLabel;
		PictureBox m_ImageBox;
		/// <summary>
		/// Owns the decoded picture shown in m_ImageBox; disposed when replaced, when found empty
		/// and in Dispose.
		/// </summary>
		ImageWrapper m_ImageWrapper;
		Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference m_SelectedReference;

		const int MAX_WIDTH = 300;
		const int MAX_HEIGHT = 200;

		public ImageBox()
		{
			m_NoImageLabel = new Label();
			m_NoImageLabel.AutoSize = true;
			m_NoImageLabel.Text = "<image>";
			Controls.Add(m_NoImageLabel);
			m_ImageBox = new PictureBox();
			m_ImageBox.Visible = false;
			m_ImageBox.Dock = DockStyle.Fill;
			m_ImageBox.SizeMode = PictureBoxSizeMode.Zoom;
			Controls.Add(m_ImageBox);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (m_ImageWrapper != null)
			{
				m_ImageWrapper.Dispose();
				m_ImageWrapper = null;
			}
		}

		public string CellChildName { get { return "image"; } }
		public string CustomAttributeFromValue { get { return null; } }

		public void Initialize(PatternInstanceElement elem)
		{
			// Consumes the reference picked in OnControlAdding, so it is written into one element
			// only.
			elem.Attributes.SetPropertyValue("imageReference", m_SelectedReference);
			m_SelectedReference = null;
		}

		void SetImage(object imgObj)
		{
			PatternInstanceElement item = this.Tag as PatternInstanceElement;
			Jalnora.Elderen.Common.Objects.Image img = imgObj as Jalnora.Elderen.Common.Objects.Image;
			if (img != null)
			{ 
				ImageItem imgItem;
				if (item != null)
					imgItem = img.GetItem(TranslationCache.GetImageFor(img, item.Instance));
				else
					imgItem = img.GetImage();
				if (imgItem != null && imgItem.Image != null)
				{
					if (m_ImageWrapper != null)
						m_ImageWrapper.Dispose();
					m_ImageWrapper = imgItem.Image.GetImage();
					// An empty wrapper leaves no picture, and the wrapper is then released at
					// once.
					m_ImageBox.Image = m_ImageWrapper.IsEmpty ? null : m_ImageWrapper.Image;
					if (m_ImageBox.Image == null)
					{
						m_ImageWrapper.Dispose();
						m_ImageWrapper = null;
					}
					else
					{
						this.Size = m_ImageBox.Image.Size;
						if (!(this.Parent is Canvas))
						{
							// Width cap first, then height cap, each recomputing the other side
							// from the original image: 400x800 becomes 300x600, then 100x200.
							if (this.Width > MAX_WIDTH)
							{
								this.Width = MAX_WIDTH;
								this.Height = m_ImageBox.Image.Height * MAX_WIDTH / m_ImageBox.Image.Width;
							}
							if (this.Height > MAX_HEIGHT)
							{
								this.Height = MAX_HEIGHT;
								this.Width = m_ImageBox.Image.Width * MAX_HEIGHT / m_ImageBox.Image.Height;
							}
						}
					}
					m_ImageBox.Visible = true;
					m_NoImageLabel.Visible = false;
					return;
				}
				// The image object resolved but has no usable picture, so its name is shown
				// instead.
				m_NoImageLabel.Text = string.Format("<Image={0}>", img.Name);
			}
			else
			{
				string controlName = item.Attributes.GetPropertyValue<string>("controlName");
				m_NoImageLabel.Text = string.Format("<Image: {0}>", controlName);
			}
			// Placeholder mode sizes the control to the label.
			this.Size =m_NoImageLabel.Size;
			m_ImageBox.Visible = false;
			m_NoImageLabel.Visible = true;
		}

		public void LoadItem(PatternInstanceElement item)
		{
			this.Tag = item;
			SetImage(item.Attributes.GetPropertyValue("image"));
		}

		public bool OnControlAdding(KBObject obj)
		{
			ISelectImageService imgService = Services.GetService<ISelectImageService>();
			// Returns false when no image is selected, so the control is not added.
			if (imgService.SelectImage(obj, out m_SelectedReference))
			{
				SetImage(m_SelectedReference.GetKBObject(obj.Model));
				return true;
			}
			return false;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			// Same 300 by 200 cap as SetImage, but regardless of parent; with no picture the base
			// size is used.
			if (m_ImageWrapper != null && !m_ImageWrapper.IsEmpty && m_ImageWrapper.Image != null)
			{
				System.Drawing.Size size = m_ImageWrapper.Image.Size;
				if (size.Width > MAX_WIDTH)
				{
					size.Width = MAX_WIDTH;
					size.Height = m_ImageWrapper.Image.Height * MAX_WIDTH / m_ImageWrapper.Image.Width;
				}
				if (size.Height > MAX_HEIGHT)
				{
					size.Height = MAX_HEIGHT;
					size.Width = m_ImageWrapper.Image.Width * MAX_HEIGHT / m_ImageWrapper.Image.Height;
				}
				return size;
			}
			return base.GetPreferredSize(proposedSize);
		}
	}
}
