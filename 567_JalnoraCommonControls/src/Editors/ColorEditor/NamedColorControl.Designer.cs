namespace Jalnora.Common.Controls.Editors.ColorEditor
{
    partial class NamedColorControl
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewNamed1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewNamed1
            // 
            this.listViewNamed1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewNamed1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewNamed1.Location = new System.Drawing.Point(0, 0);
            this.listViewNamed1.MultiSelect = false;
            this.listViewNamed1.Name = "listViewNamed1";
            this.listViewNamed1.OwnerDraw = true;
            this.listViewNamed1.Size = new System.Drawing.Size(150, 150);
            this.listViewNamed1.TabIndex = 0;
            this.listViewNamed1.UseCompatibleStateImageBehavior = false;
            this.listViewNamed1.View = System.Windows.Forms.View.List;
            this.listViewNamed1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewNamed1_MouseDoubleClick);
            this.listViewNamed1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewNamed1_MouseClick);
            this.listViewNamed1.SelectedIndexChanged += new System.EventHandler(this.listViewNamed1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = global::Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(130);
            // 
            // NamedColorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewNamed1);
            this.Name = "NamedColorControl";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewNamed1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
