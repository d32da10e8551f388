/*
 * Shows the image items of the edited image's localizable part in a grid, with a preview of the
 * selected one, and lets the user add, replace and remove images. Row 0 holds column headers and
 * column 0 holds row headers; column 1 shows a thumbnail and caption and stores the ImageItem in
 * its Tag, and columns 2 to 6 show theme, language, density, layer and options. Choosing a row
 * sets SelectedItem and SelectedCell, which the preview, the commands and the row refresh all
 * read. Every edit goes through SetDirty and a full grid rebuild, and the per-image change
 * handlers are detached before each rebuild and attached again after it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Inspectors;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.EditorsServices;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Views;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Location;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Location;
using Jalnora.Common.Helpers.GDI;
using PictureBox = System.Windows.Forms.PictureBox;

namespace Jalnora.Packages.Editors.Images
{
	public partial class ImagesPartEditor : BaseEditor, IPositionable
	{
		/// <summary>
		/// The part's image collection, set by LoadImages; Release unsubscribes from it, so Release
		/// expects Initialize to have run.
		/// </summary>
		ImagesCollection m_images = null;
		private ImageItem m_selectedItem;
		private ICell m_selectedCell;
		/// <summary>
		/// Wrapper whose Image the picture box is showing; the editor owns it and disposes it on
		/// the next preview or in Dispose.
		/// </summary>
		private ImageWrapper m_LastSelectedImage;
		/// <summary>
		/// Unscaled row height, and the largest thumbnail side; a 800x40 image gives a 60x40
		/// thumbnail.
		/// </summary>
		int m_rowHeight = 60;

		/// <summary>
		/// Raised by SetDirty, carrying this editor's part.
		/// </summary>
		[EventPublication("event://Genexus/Image.ImageChanged")]
		public event EventHandler<LocalizableImageEventArgs> OnImageChanged;

		public ImagesPartEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// LoadImages fills the grid before TrackSingleImages walks its rows and before the
		/// selection and mouse handlers are hooked. The selection mode set in the designer is
		/// replaced here with whole-row selection.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			LoadImages();
			this.Image.PropertyValueChanged += Image_PropertyValueChanged;

			grid2.SelectionMode = GridSelectionMode.Row;
			grid2.Selection.SelectionChanged += new EventHandler(Selection_SelectionChanged);
			grid2.MouseUp += new MouseEventHandler(events_MouseUp);
			UIServices.TrackSelection.OnSelectChange(this);
			TrackSingleImages(true);
			pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
		}

		/// <summary>
		/// Undoes the subscriptions made in Initialize and LoadImages.
		/// </summary>
		public override void Release()
		{
			TrackSingleImages(false);
			Image.PropertyValueChanged -= Image_PropertyValueChanged;
			m_images.DataChanged -= m_images_DataChanged;
			base.Release();
		}

		/// <summary>
		/// Walks the data rows from row 1, since row 0 is the header row, and finds each image
		/// through the ImageItem tag in column 1. Callers detach before a rebuild and attach after
		/// it, so removed images lose the handler and the images that remain are not subscribed
		/// twice.
		/// </summary>
		private void TrackSingleImages(bool isStart)
		{
			for (int row = 1; row < grid2.Rows.Count; ++row)
			{
				ImageItem item = grid2[row, 1].Tag as ImageItem;

				if (item != null)
				{
					SingleImage si = item.Image;
					if (si != null)
					{
						if (isStart)
							si.PropertyValueChanged += singleImage_PropertyValueChanged;
						else
							si.PropertyValueChanged -= singleImage_PropertyValueChanged;
					}
				}
			}
		}

		/// <summary>
		/// The header row is ignored. Rows without an ImageItem send null to SetSelection.
		/// </summary>
		void Selection_SelectionChanged(object sender, EventArgs e)
		{
			if (grid2.Selection.ActivePosition.Row > 0)
			{
				SelectedItem = grid2[grid2.Selection.ActivePosition.Row, 1].Tag as ImageItem;
				SelectedCell = grid2[grid2.Selection.ActivePosition.Row, 1];
				if (SelectedItem != null)
					SetSelection(SelectedItem.Image, null);
				else
					SetSelection(null, null);

				UpdatePreview();
			}
		}

		/// <summary>
		/// Only the selected row is redrawn, whichever image raised the change.
		/// </summary>
		void singleImage_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			UpdateSelectedImageRow();
			SetDirty();
		}

		void Image_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}

		/// <summary>
		/// Subscribers are notified before the document is marked changed.
		/// </summary>
		private void SetDirty()
		{
			if (OnImageChanged != null)
				OnImageChanged(this, new Jalnora.Elderen.Common.Objects.LocalizableImageEventArgs() { ImagePart = this.ImagesPart });
			DocumentChanged();
		}

		/// <summary>
		/// Does nothing for a read-only image. Each chosen file becomes a new embedded item with no
		/// theme or language, which the grid shows as "Any".
		/// </summary>
		void InsertImage()
		{
			if (Image.IsReadOnly)
				return;

			openFileDialog.Multiselect = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				foreach (string file in openFileDialog.FileNames)
				{
					ImageItem ii = new ImageItem(Image.Model);
					ii.LanguageReference = null;
					ii.ThemeReference = null;
					SingleImage s = SingleImage.FromFile(Image.Model, file);
					s.IsExternal = false;
					ii.Image = s;
					ImagesPart.Images.Add(ii);
				}
				SetDirty();
				TrackSingleImages(false);
				InitializeGrid();
				TrackSingleImages(true);
			}
		}

		/// <summary>
		/// Only cells tagged with an ImageItem that has an image are drawn, and empty images leave
		/// the cell text as it is. The wrapper is disposed at the end of the using block, so the
		/// cell keeps only the separate thumbnail. Density text divides the pixel size by
		/// DensityFactor: 96x48 at factor 2 gives "(48x24 dip)", and 100 wide at 1.5 gives 66.67.
		/// </summary>
		private void DrawCell(ICell cell)
		{
			if (cell.Tag is ImageItem && (cell.Tag as ImageItem).Image != null)
			{
				System.Drawing.Image.GetThumbnailImageAbort callb = new System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback);

				ImageItem item = cell.Tag as ImageItem;
				SingleImage si = item.Image;
				using (ImageWrapper i = si.GetImage())
				{
					if (!i.IsEmpty)
					{
						int thumbnailWidth = Math.Min(m_rowHeight, i.Image.Width);
						int thumbnailHeight = Math.Min(m_rowHeight, i.Image.Height);
						cell.Image = i.Image.GetThumbnailImage(thumbnailWidth, thumbnailHeight, callb, IntPtr.Zero);

						string isDefaultText = this.IsDefault(cell.Tag as ImageItem) ? Messages.Default : "";
						string densityText = String.Empty;
						if (item.Density != "")
						{
							decimal densityFactor = item.DensityFactor;
							densityText = String.Format(" ({0:########.##}x{1:########.##} dip)", (decimal)i.Image.Width / densityFactor, (decimal)i.Image.Height / densityFactor).Trim();
						}
						cell.Value = Messages.FormatImageDefaultSizePixels(si.Name, i.Image.Width.ToString(), i.Image.Height.ToString(), isDefaultText, densityText);
					}
				}
			}
		}

		private bool IsDefault(ImageItem img)
		{
			return Image.DefaultImageReference == img;
		}

		/// <summary>
		/// Passed to GetThumbnailImage; returning false means thumbnailing is never aborted.
		/// </summary>
		public bool ThumbnailCallback()
		{
			return false;
		}


		private ICell SelectedCell
		{
			get { return m_selectedCell; }
			set { m_selectedCell = value; }
		}

		LocalizableImagePart ImagesPart
		{
			get { return this.Part as Jalnora.Elderen.Common.Parts.LocalizableImagePart; }
		}

		Jalnora.Elderen.Common.Objects.Image Image
		{
			get { return this.Object as Jalnora.Elderen.Common.Objects.Image; }
		}

		KBModel CurrentModel
		{
			get { return Image.Model; }
		}



		public ImageItem SelectedItem
		{
			get { return m_selectedItem; }
			set { m_selectedItem = value; }
		}

		#region IPositionable Members

		/// <summary>
		/// The setter scans every row for an item equal to the given one and focuses its column 1
		/// cell; if no row matches, the selection stays as it was.
		/// </summary>
		public IPosition CurrentPosition
		{
			get
			{
				return new ImageItemPosition(Image, SelectedItem);
			}
			set
			{
				ImageItemPosition p = value as ImageItemPosition;
				if (p != null && p.Item != null)
				{
					for (int i = 0; i < grid2.RowsCount; i++)
					{
						ImageItem imgItem = grid2[i, 1].Tag as ImageItem;
						if (imgItem != null && p.Item.Equals(imgItem))
						{
							grid2.Selection.Focus(new Position(i, 1), true);
							return;
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// The previous wrapper is disposed before a new one is taken, so only one preview image is
		/// held at a time.
		/// </summary>
		void UpdatePreview()
		{
			if (m_LastSelectedImage != null)
			{
				m_LastSelectedImage.Dispose();
				m_LastSelectedImage = null;
			}

			if (SelectedItem == null)
			{
				pictureBox.Image = null;
				return;
			}

			if (SelectedItem.Image != null)
			{
				m_LastSelectedImage = SelectedItem.Image.GetImage();
				pictureBox.Image = m_LastSelectedImage.Image;
			}
		}

		/// <summary>
		/// For a read-only image the insert button is disabled and every single image is set
		/// read-only before the grid is built.
		/// </summary>
		void LoadImages()
		{
			m_images = Image.LocalizableImagePart.Images;
			m_images.DataChanged += new EventHandler(m_images_DataChanged);

			if (Image.IsReadOnly)
			{
				toolStripButton1.Enabled = false;
				// Mark single image elements as readonly.
				foreach (ImageItem imgItem in m_images)
				{
					imgItem.Image.SetReadonly(true);
				}
			}
			InitializeGrid();
		}

		/// <summary>
		/// Sets columns 2 to 6 to 100 scaled pixels each; columns 0 and 1 keep their own widths.
		/// </summary>
		private void AutosizeColumns()
		{
			for (int i = 2; i < grid2.Columns.Count; i++)
			{
				grid2.Columns.SetWidth(i, ScreenDPI.ScaleWidth(100));
			}
		}

		/// <summary>
		/// Rebuilds every cell from ImagesPart.Images, with one extra row for headers: 3 images
		/// give a 4x7 grid. One bold header view is shared by all the column 0 cells.
		/// </summary>
		private void InitializeGrid()
		{
			grid2.SuspendLayout();
			int rows, cols;
			rows = ImagesPart.Images.Count + 1; //row 0 for headers
			cols = 7;

			grid2.Redim(rows, cols);
			SourceGrid.Cells.Views.Header v = new SourceGrid.Cells.Views.Header();
			v.Font = new Font(grid2.Font, FontStyle.Bold);

			for (int r = 0; r < rows; r++)
			{
				SourceGrid.Cells.Header h = new SourceGrid.Cells.Header(null);
				h.ResizeEnabled = false;
				grid2[r, 0] = h;
				grid2[r, 0].View = v;
			}
			grid2.Rows.SetHeight(0, ScreenDPI.ScaleHeight(20));
			grid2.Columns.SetWidth(0, ScreenDPI.ScaleWidth(5));
			for (int i = 1; i < rows; i++)
				grid2.Rows.SetHeight(i, ScreenDPI.ScaleHeight(m_rowHeight));

			grid2[0, 1] = new SourceGrid.Cells.ColumnHeader(Messages.ColumnImage);
			grid2[0, 2] = new SourceGrid.Cells.ColumnHeader(Messages.ColumnTheme);
			grid2[0, 3] = new SourceGrid.Cells.ColumnHeader(Messages.ColumnLanguage);
			grid2[0, 4] = new SourceGrid.Cells.ColumnHeader(Messages.ColumnDensity);
			grid2[0, 5] = new SourceGrid.Cells.ColumnHeader(Messages.ColumnLayer);
			grid2[0, 6] = new SourceGrid.Cells.ColumnHeader(Messages.ColumnOptions);

			// k is the grid row for the current item; data rows start at 1.
			int k = 1;
			SelectedCell = null;
			foreach (ImageItem item in ImagesPart.Images)
			{
				ICell cell = new SourceGrid.Cells.Cell(item.Image.Name);
				cell.Tag = item;
				// The selected cell is found again by matching the item reference.
				if (SelectedItem == item)
					SelectedCell = cell;
				DrawCell(cell);
				grid2[k, 1] = cell;

				cell = new SourceGrid.Cells.Cell(item.ThemeReference != null ? item.ThemeReference.GetName(this.Part.Model) : "Any");
				grid2[k, 2] = cell;

				cell = new SourceGrid.Cells.Cell(item.LanguageReference != null ? item.LanguageReference.GetName(this.Part.Model) : "Any");
				grid2[k, 3] = cell;

				cell = new SourceGrid.Cells.Cell(item.Image.GetPropertyValueString("Density"));
				grid2[k, 4] = cell;

				cell = new SourceGrid.Cells.Cell(item.Image.GetPropertyValueString("Layer"));
				grid2[k, 5] = cell;

				cell = new SourceGrid.Cells.Cell(DesignSystemOptions.GetOptions(item.Image));
				grid2[k, 6] = cell;

				k++;

			}
			// The selected item is no longer in the part, for example after a removal, so the
			// selection is cleared.
			if (SelectedCell == null)
				SelectedItem = null;

			AutosizeColumns();
			grid2.ResumeLayout(true);
		}

		/// <summary>
		/// Redraws column 1 and rewrites columns 2 to 6 of the selected row in place, without a
		/// rebuild.
		/// </summary>
		private void UpdateSelectedImageRow()
		{
			if ((SelectedItem != null) && (SelectedCell != null))
			{
				DrawCell(SelectedCell);
				grid2[SelectedCell.Row.Index, 2].Value = SelectedItem.ThemeReference != null ? SelectedItem.ThemeReference.GetName(this.Part.Model) : "Any";
				grid2[SelectedCell.Row.Index, 3].Value = SelectedItem.LanguageReference != null ? SelectedItem.LanguageReference.GetName(this.Part.Model) : "Any";
				grid2[SelectedCell.Row.Index, 4].Value = SelectedItem.Image.GetPropertyValueString("Density");
				grid2[SelectedCell.Row.Index, 5].Value = SelectedItem.Image.GetPropertyValueString("Layer");
				grid2[SelectedCell.Row.Index, 6].Value = DesignSystemOptions.GetOptions(SelectedItem.Image);
			}
		}

		/// <summary>
		/// Opens the context menu only on a right click over a data cell outside column 0, and only
		/// when the image is editable.
		/// </summary>
		void events_MouseUp(object sender, MouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Right) && (grid2.Selection.ActivePosition.Row > 0))
			{
				if ((grid2.Selection.ActivePosition.Column > 0) && !Image.IsReadOnly)
				{
					UIServices.Menu.ShowContextMenu(Package.My.Id, "ImagesEditorContextMenu", grid2.PointToScreen(e.Location));
				}
			}
		}

		// Events
		void m_images_DataChanged(object sender, EventArgs e)
		{
			// Any change to the image collection marks the document dirty.
			SetDirty();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			InsertImage();
		}

		private void checkBoxStrech_CheckedChanged(object sender, EventArgs e)
		{
			// Zoom scales the image to fit; CenterImage shows it at its real size.
			pictureBox.SizeMode = checkBoxStrech.Checked ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
		}

		/// <summary>
		/// SetImage and RemoveImage are enabled only while a row is selected; every other command,
		/// including SetAsDefaultImage, goes to the base editor.
		/// </summary>
		public override bool QueryState(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref Jalnora.Common.Framework.Commands.CommandStatus status)
		{
			if (SelectedItem != null)
			{
				if (cmdKey.Name == "SetImage" || cmdKey.Name == "RemoveImage")
				{
					status.State = Jalnora.Common.Framework.Commands.CommandState.Enabled;
					return true;
				}
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// SetAsDefaultImage rebuilds the grid so the Default caption follows
		/// DefaultImageReference, then marks the document dirty. SetImage loads one file into the
		/// selected item's image and returns true even if cancelled. RemoveImage returns false when
		/// nothing is selected. Any other command goes to the base editor.
		/// </summary>
		public override bool Exec(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			if (cmdKey.Name == "SetAsDefaultImage")
			{
				if (SelectedItem != null)
				{
					InitializeGrid();
					SetDirty();
					return true;
				}
			}
			else
			{
				if (cmdKey.Name == "SetImage")
				{
					openFileDialog.Multiselect = false;
					if (SelectedItem != null)
					{
						if (openFileDialog.ShowDialog() == DialogResult.OK)
						{
							SelectedItem.Image.LoadFile(openFileDialog.FileName);
							SelectedItem.Image.IsExternal = false;
							SetDirty();
							InitializeGrid();
						}
					}
					return true;
				}
				else
				{
					if (cmdKey.Name == "RemoveImage")
					{
						if (SelectedItem != null)
						{
							Image.LocalizableImagePart.Images.Remove(SelectedItem);
							SetDirty();
							TrackSingleImages(false);
							InitializeGrid();
							TrackSingleImages(true);
							return true;
						}
						return false;
					}
				}
			}
			return base.Exec(cmdKey, commandData);
		}

		private void ImagesPartEditor_Load(object sender, EventArgs e)
		{

		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			InsertImage();
		}

		/// <summary>
		/// The preview wrapper is released after the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			if (m_LastSelectedImage != null)
			{
				m_LastSelectedImage.Dispose();
				m_LastSelectedImage = null;
			}
		}
	}
}
