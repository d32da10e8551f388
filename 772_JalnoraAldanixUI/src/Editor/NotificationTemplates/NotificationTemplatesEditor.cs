/*
 * Standalone editor window titled Messages.NotificationTemplates that hosts a new
 * NotificationTemplatesControl and shows the Notifications icon. Loading, editing and saving are
 * handled by the hosted control.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Aldanix.UI.Editor.NotificationTemplates
{
	/// <summary>
	/// Fixed GUID for this editor type; a different value gives the type a new identity.
	/// </summary>
	[Guid("3A0B4EF0-9449-47c5-AF35-F8AFA664340C")]
	public class NotificationTemplatesEditor : StandaloneEditorBase<NotificationTemplateObject>
	{
		private IContainer components;

		public NotificationTemplatesEditor()
            : base(Messages.NotificationTemplates, new NotificationTemplatesControl())
		{
			this.InitializeComponent();
		}

		public override System.Drawing.Icon Icon
		{
			get
			{
				return Images.Notifications;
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
