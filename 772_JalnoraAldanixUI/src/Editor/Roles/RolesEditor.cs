using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Data;
using Jalnora.Udm.Framework.Connection;

using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Properties;
using Jalnora.Aldanix.Common.Services;

using Jalnora.Aldanix.UI;
using System.Runtime.InteropServices;
using Jalnora.Aldanix.UI.Helpers;
using Jalnora.Aldanix.Interop.Gam;

namespace Jalnora.Aldanix.UI.Editor.Roles
{
	/// <summary>
	/// Summary description for RolesEditor.
	/// </summary>
	[Guid("36C7E932-1318-4498-B61E-D07B0AAB802B")]
	public class RolesEditor : StandaloneEditorBase<Jalnora.Aldanix.Common.Objects.RoleObject>
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The editor always hosts a new RolesControl and uses the Roles message as its title.
		/// </summary>
		public RolesEditor() : base(Jalnora.Aldanix.Common.Resources.Messages.Roles, new RolesControl())
		{
			InitializeComponent();
            // Synchronises roles with the security service every time the editor is built. The
            // arguments match those used in RolesControl.OnAfterOpenKB.
            GamInteropHelper.SyncronizeGamRoles(false, false, true, AldanixGamSynchronizationType.Database);
        }

	    /// <summary>
	    /// Uses the same image as the root of the roles tree.
	    /// </summary>
	    public override Icon Icon
        {
			get { return Jalnora.Aldanix.Common.Resources.Images.Roles; }
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // RolesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(205, 150);
            this.ResumeLayout(false);
        }
		#endregion

		#endregion
	}
}
