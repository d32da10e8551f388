namespace Jalnora.Packages.Patterns.UI.Editor {
	public partial class InstanceEditor {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.instanceEditorControl = new Jalnora.Packages.Patterns.UI.Editor.CompositeInstanceEditorControl();
            this.SuspendLayout();
            // 
            // instanceEditorControl
            // 
            this.instanceEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.instanceEditorControl.Location = new System.Drawing.Point(0, 0);
            this.instanceEditorControl.Name = "instanceEditorControl";
            this.instanceEditorControl.Size = new System.Drawing.Size(464, 390);
            this.instanceEditorControl.TabIndex = 0;
            // 
            // InstanceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.instanceEditorControl);
            this.Name = "InstanceEditor";
            this.Size = new System.Drawing.Size(464, 390);
            this.ResumeLayout(false);

		}
		#endregion

		private Jalnora.Packages.Patterns.UI.Editor.CompositeInstanceEditorControl instanceEditorControl;
	}
}
