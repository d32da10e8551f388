/*
 * Shows, for the theme or language being edited, a read-only grid of images: one row per image
 * that has a descriptor for that object, one column per object of the other kind, and a preview
 * cell where they cross. Editing a theme gives language columns, and anything else gives theme
 * columns. Initialize stores the edited object's type, adds a double-click controller, sets the
 * captions and fills the grid, and the stored type drives every later choice between theme and
 * language. Column header tags hold the key of that column's object and row header tags hold the
 * image key, and both cell building and double-click opening read these back.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Views;
using SourceGrid.Cells;
using Image = Jalnora.Elderen.Common.Objects.Image;

namespace Jalnora.Packages.Editors.Images
{
	public class DependantImagesPartEditor : BaseEditor
	{
		/// <summary>
		/// Type of the edited object, set in Initialize and compared against ObjClass.Theme and
		/// ObjClass.Language to decide which kind of object becomes the columns.
		/// </summary>
		private Guid m_dependencyType;
		/// <summary>
		/// These sizes are scaled for screen DPI once, when the editor is constructed, and the
		/// 60-unit row height matches the thumbnail box used in LoadGrid.
		/// </summary>
		private int m_rowHeight = ScreenDPI.ScaleHeight(60);
		private int m_colWidth = ScreenDPI.ScaleWidth(180);
		private int m_firstColWith = ScreenDPI.ScaleWidth(150);
		private int m_firstColHeight = ScreenDPI.ScaleHeight(20);
		private IContainer components;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private VerticalLabel label1;
		private SourceGrid.Grid grid1;

		public DependantImagesPartEditor()
		{
			this.InitializeComponent();
		}

		private class DoubleClickHandler : SourceGrid.Cells.Controllers.ControllerBase
		{
			readonly DependantImagesPartEditor Editor;
			
			public DoubleClickHandler(DependantImagesPartEditor editor)
			{
				this.Editor = editor;
			}
			public override void OnDoubleClick(SourceGrid.CellContext sender, System.EventArgs e)
			{
				// Row 0 is the column header row, so only image rows open a document; the image
				// key comes from the row header tag set in LoadGrid.
				if (sender.Position.Row > 0)
				{
					try
					{
						EntityKey key = (EntityKey)this.Editor.grid1[sender.Position.Row, 0].Tag;
						Image image = this.Editor.Model.Objects.Get(key) as Image;
						if (image != null)
							UIServices.DocumentManager.OpenDocument(image, OpenDocumentOptions.ObjectVersion);
					}
					catch (Exception ex)
					{
						Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
					}
				}
				base.OnDoubleClick (sender, e);
			}
		}
		
		public override void Initialize()
		{
			base.Initialize();
			
			// Must be set before SetLabels and LoadGrid, because both read it.
			m_dependencyType = this.Object.Type;
			
			grid1.Controller.AddController(new DoubleClickHandler(this));
			SetLabels();
			LoadGrid();
		}
		
		private void SetLabels()
		{
			if (m_dependencyType == ObjClass.Theme)
			{
				this.groupBox2.Text = Messages.ThemeDependantImages;
				this.label2.Text = Messages.Languages;
			}
			else
			{
				this.groupBox2.Text = Messages.LanguageDependantImages;
				this.label2.Text = Messages.Themes;
			}

		}
		
		private IEnumerable<Image> GetImages()
		{
			// One of these two keys is the edited object's key and the other is null; an object
			// that is neither a theme nor a language leaves both null.
			EntityKey theme = m_dependencyType == ObjClass.Theme ? this.Object.Key : null;
			EntityKey language = m_dependencyType == ObjClass.Language ? this.Object.Key : null;

			foreach (Image image in Image.GetAll(Model))
			{
				if (image.GetDescriptorImageFor(theme, language) != null)
					yield return image;
			}
		}
		private void LoadGrid()
		{
			List<Image> listOfImages = GetImages().OrderBy(img => img.Name).ToList();

			grid1.SuspendLayout();
			grid1.Selection.EnableMultiSelection = false;
			// The columns are the other dependency kind, so editing a theme gives one column per
			// language.
			List<KBObject> listOfColumns = Model.Objects.GetAll(m_dependencyType == ObjClass.Theme ? ObjClass.Language : ObjClass.Theme).ToList();
			
			// One extra row and one extra column hold the headers; for example, 3 themes and 5
			// matching images give a grid of 6 rows by 4 columns.
			int colCount = listOfColumns.Count + 1;
			int rowCount = listOfImages.Count + 1;

			grid1.Redim(rowCount, colCount);
			grid1.FixedColumns = 1;
			grid1.FixedRows = 1;

			for (int i = 1; i < rowCount; i++)
				grid1.Rows.SetHeight(i, m_rowHeight);
			
			for (int i = 1; i < colCount; i++)
				grid1.Columns.SetWidth(i, m_colWidth);

			grid1.Columns.SetWidth(0, m_firstColWith);
			// The header row is sized from the font height plus a small scaled margin, not from
			// the image row height.
			grid1.Rows.SetHeight(0, grid1.Font.Height + ScreenDPI.ScaleHeight(3));

			SourceGrid.Cells.Views.Header header1 = new SourceGrid.Cells.Views.Header();
			grid1[0, 0] = new SourceGrid.Cells.Header(null);
			grid1[0, 0].View = header1;
			int colNumber = 1;

			foreach(KBObject kbObject in listOfColumns)
			{
				SourceGrid.Cells.ColumnHeader colHeader = new SourceGrid.Cells.ColumnHeader(kbObject.Name);
				colHeader.AutomaticSortEnabled = false;
				grid1[0, colNumber] = colHeader;
				grid1[0, colNumber].Tag = kbObject.Key;
				colNumber++;
			}

			int rowNumber = 1;
			// Bounding box for the thumbnails, passed to every cell.
			int scaleWidth = ScreenDPI.ScaleWidth(60);
			int scaleHeight = ScreenDPI.ScaleHeight(60);

			foreach (Image image in listOfImages)
			{
				SourceGrid.Cells.ColumnHeader rowHeader = new SourceGrid.Cells.ColumnHeader(image.Name);
				rowHeader.AutomaticSortEnabled = false;
				grid1[rowNumber, 0] = rowHeader;
				grid1[rowNumber, 0].Tag = image.Key;

				colNumber = 1;

				for (; colNumber < colCount; colNumber++)
				{
					grid1[rowNumber, colNumber] = GetCell(colNumber, image, scaleWidth, scaleHeight);
				}
				rowNumber++;
			}

			grid1.ResumeLayout();
			this.grid1.Refresh();
		}

		private ICell GetCell(int col, Image image, int scaleWidth, int scaleHeight)
		{
			// The column header tag holds the key of that column's theme or language, which is
			// paired here with the edited object's key.
			EntityKey dependency = (grid1[0, col].Tag) as EntityKey;
			EntityKey theme = m_dependencyType == ObjClass.Theme ? dependency : this.Object.Key;
			EntityKey language = m_dependencyType == ObjClass.Theme ? this.Object.Key : dependency;

			ImageItemDescriptor item = image.GetDescriptorImageFor(language, theme);

			// When there is no descriptor for this pair, the method returns null and that grid
			// position stays empty.
			if (item != null)
			{
				ICell cell = new SourceGrid.Cells.Cell(item.Name);
				DrawCell(cell, image, item, scaleWidth, scaleHeight);
				
				if (cell == null)
				{
					if ((m_dependencyType == ObjClass.Theme && image.ThemeDependant) || (m_dependencyType == ObjClass.Language && image.LanguageDependant))
						cell = new SourceGrid.Cells.Cell(Messages.DefaultImage);
					else
						cell = new SourceGrid.Cells.Header(null);
				}
				
				return cell;
			}
			else
				return null;
		}
		
		private void DrawCell(ICell cell, Image image, ImageItemDescriptor item, int scaleWidth, int scaleHeight)
		{
			System.Drawing.Image.GetThumbnailImageAbort callBack = new System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback);
			SingleImage img = image.GetItem(item).Image;
			using(ImageWrapper wrapper = img.GetImage())
			{
				if (wrapper.IsEmpty == false)
				{
					System.Drawing.Image image2 = wrapper.Image;
					// Only images larger than the box in either direction are shrunk, and they are
					// shrunk to exactly scaleWidth by scaleHeight; at 100% DPI a 100 by 40 image
					// becomes 60 by 60. Smaller images are copied into a new Bitmap at full size.
					if (item.Width > scaleWidth || item.Height > scaleHeight)
						image2 = image2.GetThumbnailImage(scaleWidth, scaleHeight, callBack, System.IntPtr.Zero);
					else
						image2 = new Bitmap(image2);
					cell.Image = image2;
					// The caption reports the size of the source image, not of the thumbnail.
					cell.Value = Messages.FormatImageSizePixels(img.Name, wrapper.Image.Width.ToString(), wrapper.Image.Height.ToString());
				}
				else
				{
					// An empty wrapper gives the cell no picture, only a text that names the
					// image.
					cell.Value = Messages.FormatUnkownImageFormat(img.Name);
				}				
			}
		}
		
		/// <summary>
		/// Returning false means GetThumbnailImage is never asked to abort.
		/// </summary>
		static bool ThumbnailCallback()
		{
			return false;
		}
		
		private KBModel Model
		{
			get{return this.Object.Model;}
		}
		
		protected override void LoadDocument(object data)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DependantImagesPartEditor));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new VerticalLabel();
			this.grid1 = new SourceGrid.Grid();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.grid1);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.grid1.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.grid1, "grid1");
			this.grid1.Name = "grid1";
			this.grid1.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
			this.grid1.SelectionMode = SourceGrid.GridSelectionMode.Row;
			this.grid1.TabStop = true;
			this.grid1.ToolTipText = "";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.groupBox2);
			this.Name = "DependantImagesPartEditor";
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
