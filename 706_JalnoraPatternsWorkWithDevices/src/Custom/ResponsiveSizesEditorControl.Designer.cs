namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	partial class ResponsiveSizesEditorControl
	{
		/// <summary>
		/// Variable del diseÃ±ador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estÃ©n usando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region CÃ³digo generado por el DiseÃ±ador de Windows Forms

		/// <summary>
		/// MÃ©todo necesario para admitir el DiseÃ±ador. No se puede modificar
		/// el contenido de este mÃ©todo con el editor de cÃ³digo.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResponsiveSizesEditorControl));
			this.selectControl = new Jalnora.Patterns.WorkWithDevices.Custom.ResponsiveSizesSelectControl();
			this.defaultsControl = new Jalnora.Patterns.WorkWithDevices.Custom.ResponsiveSizesDefaults();
			this.propertiesControl = new Jalnora.Patterns.WorkWithDevices.Custom.ResponsiveSizesProperties();
			this.panelPreview = new System.Windows.Forms.Panel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// selectControl
			// 
			resources.ApplyResources(this.selectControl, "selectControl");
			this.selectControl.Name = "selectControl";
			this.selectControl.SelectedIndexChanged += new System.EventHandler(this.selectControl_SelectedIndexChanged);
			// 
			// defaultsControl
			// 
			resources.ApplyResources(this.defaultsControl, "defaultsControl");
			this.defaultsControl.Name = "defaultsControl";
			this.defaultsControl.ValuesChanged += new System.EventHandler(this.defaultsControl_ValuesChanged);
			// 
			// propertiesControl
			// 
			resources.ApplyResources(this.propertiesControl, "propertiesControl");
			this.propertiesControl.Name = "propertiesControl";
			this.propertiesControl.ShowLabelWidth = true;
			this.propertiesControl.ValuesChanged += new System.EventHandler(this.propertiesControl_ValuesChanged);
			// 
			// panelPreview
			// 
			resources.ApplyResources(this.panelPreview, "panelPreview");
			this.panelPreview.Name = "panelPreview";
			this.panelPreview.SizeChanged += new System.EventHandler(this.panelPreview_SizeChanged);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// ResponsiveSizesEditorControl
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.panelPreview);
			this.Controls.Add(this.propertiesControl);
			this.Controls.Add(this.defaultsControl);
			this.Controls.Add(this.selectControl);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ResponsiveSizesEditorControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel panelPreview;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private ResponsiveSizesSelectControl selectControl;
		private ResponsiveSizesDefaults defaultsControl;
		private ResponsiveSizesProperties propertiesControl;
	}
}
