/*
 * Standalone editor window titled Messages.Calendars that hosts a new CalendarsControl and shows
 * the Calendars icon. All loading and saving happens in the hosted control.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Aldanix.UI.Editor.Calendars
{
	/// <summary>
	/// Gives the editor type a fixed GUID; changing it gives the type a different identity.
	/// </summary>
	[Guid("2C4C3AF2-3B41-4723-B271-075C8E7F5DD8")]
	public class CalendarsEditor : StandaloneEditorBase<CalendarObject>
	{
		private IContainer components;

		public CalendarsEditor()
            : base(Messages.Calendars, new CalendarsControl())
		{
			this.InitializeComponent();
		}

		public override System.Drawing.Icon Icon
		{
			get
			{
                return Images.Calendars;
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
