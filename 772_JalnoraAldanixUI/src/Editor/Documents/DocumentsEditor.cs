/*
 * Standalone editor titled Messages.Documents that wraps a new DocumentsControl and uses the
 * Documents icon. The control does the actual editing work.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Aldanix.UI.Editor.Documents
{
	/// <summary>
	/// The fixed GUID identifies this editor type; altering it changes that identity.
	/// </summary>
	[Guid("80A3C7CA-7E6C-458a-949E-E12EBC0B763B")]
	public class DocumentsEditor : StandaloneEditorBase<DocumentObject>
	{
		private IContainer components;

		public DocumentsEditor() : base(Messages.Documents, new DocumentsControl())
		{
			this.InitializeComponent();
		}

		public override System.Drawing.Icon Icon
		{
			get
			{
				return Images.Documents;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			base.AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
