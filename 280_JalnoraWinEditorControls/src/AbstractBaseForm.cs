/*
 * Borderless root editor form with no control box, an AliceBlue background and a fixed designer
 * client size. It holds a form document reference, offers itself as the place where editor
 * controls are inserted, and reports that it may be resized.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form.DOM;
 
namespace Jalnora.WinEditor.Controls
{
	public class AbstractBaseForm : Form, IRootEditor
	{
		#region Atributos

		private FormDocument m_Document;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Propiedades

		public FormDocument Document
		{
			get { return m_Document; }
			set { m_Document = value; }
		}

		#endregion

		#region Ctor y Dtor

		public AbstractBaseForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region IRootEditor Members

		/// <summary>
		/// Controls are added straight onto this form, because it returns itself as the insertion
		/// point.
		/// </summary>
		public Control GetInsertionPoint()
		{
			return this;
		}

		#endregion
		#region IRootEditor Members


		public bool CanResizeForm
		{
			get
			{
				return true;
			}
		}

		#endregion

		/// <summary>
		/// Designer components are freed only on an explicit dispose, and then the base form
		/// releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AbstractBaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(474, 362);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbstractBaseForm";
			this.Text = "Abstract Form";
			this.ResumeLayout(false);

		}

	}
}
