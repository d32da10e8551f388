/*
 * Root editor form that keeps the standard window frame and default border and control-box
 * settings. It holds a form document reference, offers itself as the container where editor
 * controls are inserted, and reports that it can be resized.
 */
namespace Jalnora.WinEditor.Controls
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Editors;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Parts.Form;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Parts.Form.DOM;
	using Jalnora.WinEditor.Controls.Windows;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Architecture.UI.Framework.Objects;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Architecture.Common.Cache;
	using Jalnora.Common.Framework.Commands;

	public class BaseForm : Form, IRootEditor
	{
		#region Atributos

		private FormDocument m_Document;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Propiedades

		/// <summary>
		/// Plain get/set with no checks, so null is accepted; nothing else in this class reads the
		/// field.
		/// </summary>
		public FormDocument Document
		{
			get { return m_Document; }
			set { m_Document = value; }
		}

		#endregion

		#region Ctor y Dtor

		public BaseForm()
		{
			InitializeComponent();
		}

		#endregion

		#region IRootEditor Members

		public Control GetInsertionPoint()
		{
			return this;
		}

		#endregion
		#region IRootEditor Members


		/// <summary>
		/// Always true, so callers may resize this root form.
		/// </summary>
		public bool CanResizeForm
		{
			get
			{
				return true;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 352);
			this.Name = "BaseForm";
			this.Text = "Form";
			this.ResumeLayout(false);

		}
	}
}
