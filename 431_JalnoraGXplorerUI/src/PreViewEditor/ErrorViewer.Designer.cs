namespace Jalnora.GXplorer.UI.PreViewEditor
{
    partial class ErrorViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.TxtDescription = new System.Windows.Forms.TextBox();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TxtStackTrace = new System.Windows.Forms.TextBox();
            this.LblStackTrace = new System.Windows.Forms.Label();
            this.LblRetry = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(450, 1);
            this.label2.TabIndex = 2;
            // 
            // TxtDescription
            // 
            this.TxtDescription.BackColor = System.Drawing.Color.White;
            this.TxtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtDescription.Location = new System.Drawing.Point(5, 36);
            this.TxtDescription.Margin = new System.Windows.Forms.Padding(5);
            this.TxtDescription.Multiline = true;
            this.TxtDescription.Name = "TxtDescription";
            this.TxtDescription.ReadOnly = true;
            this.TxtDescription.Size = new System.Drawing.Size(433, 14);
            this.TxtDescription.TabIndex = 4;
            this.TxtDescription.Text = "Database was not created. Run command Build\\Create DB";
            // 
            // TxtTitle
            // 
            this.TxtTitle.BackColor = System.Drawing.Color.White;
            this.TxtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtTitle.ForeColor = System.Drawing.Color.Maroon;
            this.TxtTitle.Location = new System.Drawing.Point(5, 5);
            this.TxtTitle.Margin = new System.Windows.Forms.Padding(5);
            this.TxtTitle.Multiline = true;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.ReadOnly = true;
            this.TxtTitle.Size = new System.Drawing.Size(433, 20);
            this.TxtTitle.TabIndex = 5;
            this.TxtTitle.Text = "Error ocurred while loading query preview. asd asd as da sd asd as das d asd as da d ";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 456F));
            this.tableLayoutPanel1.Controls.Add(this.TxtTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TxtDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.TxtStackTrace, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblStackTrace, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblRetry, 0, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(450, 550);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // TxtStackTrace
            // 
            this.TxtStackTrace.BackColor = System.Drawing.Color.White;
            this.TxtStackTrace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtStackTrace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtStackTrace.Location = new System.Drawing.Point(5, 83);
            this.TxtStackTrace.Margin = new System.Windows.Forms.Padding(5);
            this.TxtStackTrace.Multiline = true;
            this.TxtStackTrace.Name = "TxtStackTrace";
            this.TxtStackTrace.ReadOnly = true;
            this.TxtStackTrace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtStackTrace.Size = new System.Drawing.Size(433, 47);
            this.TxtStackTrace.TabIndex = 3;
            // 
            // LblStackTrace
            // 
            this.LblStackTrace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblStackTrace.Location = new System.Drawing.Point(5, 60);
            this.LblStackTrace.Margin = new System.Windows.Forms.Padding(5);
            this.LblStackTrace.Name = "LblStackTrace";
            this.LblStackTrace.Size = new System.Drawing.Size(100, 13);
            this.LblStackTrace.TabIndex = 6;
            this.LblStackTrace.Text = "Stacktrace:";
            // 
            // LblRetry
            // 
            this.LblRetry.AutoSize = true;
            this.LblRetry.Location = new System.Drawing.Point(5, 140);
            this.LblRetry.Margin = new System.Windows.Forms.Padding(5);
            this.LblRetry.Name = "LblRetry";
            this.LblRetry.Size = new System.Drawing.Size(51, 13);
            this.LblRetry.TabIndex = 7;
            this.LblRetry.TabStop = true;
            this.LblRetry.Text = "Try again";
            this.LblRetry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblRetry_LinkClicked);
            // 
            // ErrorViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ErrorViewer";
            this.Size = new System.Drawing.Size(460, 559);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtDescription;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox TxtStackTrace;
        private System.Windows.Forms.Label LblStackTrace;
        private System.Windows.Forms.LinkLabel LblRetry;
    }
}
