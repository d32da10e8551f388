/*
 * Lays out the expiry dialog (a two-column product list, three buttons and a countdown label) and
 * wires the click, focus-leave and load handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace LicenseExpiry
{
	partial class LicenseExpiryForm 
	{

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Each row holds a product name, with its remaining days as the subitem under colTime.
		/// </summary>
		private ListView lvExpired;
		private Label lblRemainingDays;
		private ColumnHeader colProduct;
		private ColumnHeader colTime;
		private Button btIgnore;
		private Button btClose;
		/// <summary>
		/// The countdown text is hidden once focus leaves btClose or btKeepReminding.
		/// </summary>
		private Label lblTimerMsg;
		private Button btKeepReminding;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.lvExpired = new ListView();
			this.colProduct = new ColumnHeader();
			this.colTime = new ColumnHeader();
			this.lblRemainingDays = new Label();
			this.btIgnore = new Button();
			this.btClose = new Button();
			this.lblTimerMsg = new Label();
			this.btKeepReminding = new Button();
			this.SuspendLayout();
			this.lvExpired.Columns.AddRange(new ColumnHeader[] {
									this.colProduct,
									this.colTime});
			this.lvExpired.Location = new Point(12, 34);
			this.lvExpired.Name = @"lvExpired";
			this.lvExpired.Size = new Size(382, 180);
			this.lvExpired.TabIndex = 2;
			this.lvExpired.UseCompatibleStateImageBehavior = false;
			this.lvExpired.View = View.Details;
			this.colProduct.Text = @"Product";
			this.colProduct.Width = 293;
			this.colTime.Text = @"Time";
			this.colTime.Width = 85;
			this.lblRemainingDays.AutoSize = true;
			this.lblRemainingDays.Location = new Point(12, 9);
			this.lblRemainingDays.Name = @"lblRemainingDays";
			this.lblRemainingDays.Size = new Size(282, 13);
			this.lblRemainingDays.TabIndex = 1;
			this.lblRemainingDays.Text = @"There are products that are going to expire in few days:";
			this.btIgnore.DialogResult = DialogResult.OK;
			this.btIgnore.Location = new Point(169, 230);
			this.btIgnore.Name = @"btIgnore";
			this.btIgnore.Size = new Size(107, 23);
			this.btIgnore.TabIndex = 3;
			this.btIgnore.Text = @"Do not remind me";
			this.btIgnore.UseVisualStyleBackColor = true;
			this.btIgnore.Click += new EventHandler(btIgnore_Click);
			this.btClose.DialogResult = DialogResult.OK;
			this.btClose.Location = new Point(282, 230);
			this.btClose.Name = @"btClose";
			this.btClose.Size = new Size(112, 23);
			this.btClose.TabIndex = 0;
			this.btClose.Text = @"Close";
			this.btClose.UseVisualStyleBackColor = true;
			this.btClose.Leave += new EventHandler(StopTimer);
			this.lblTimerMsg.AutoSize = true;
			this.lblTimerMsg.Location = new Point(256, 211);
			this.lblTimerMsg.Name = @"lblTimerMsg";
			this.lblTimerMsg.Size = new Size(132, 13);
			this.lblTimerMsg.TabIndex = 4;
			this.lblTimerMsg.Text = @"Closing after 60 seconds";
			this.btKeepReminding.DialogResult = DialogResult.Yes;
			this.btKeepReminding.Location = new Point(12, 230);
			this.btKeepReminding.Name = @"btKeepReminding";
			this.btKeepReminding.Size = new Size(151, 23);
			this.btKeepReminding.TabIndex = 0;
			this.btKeepReminding.Text = @"Remind me until expired";
			this.btKeepReminding.UseVisualStyleBackColor = true;
			this.btKeepReminding.Leave += new EventHandler(StopTimer);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(406, 264);
			this.Controls.Add(this.lblTimerMsg);
			this.Controls.Add(this.btKeepReminding);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.btIgnore);
			this.Controls.Add(this.lblRemainingDays);
			this.Controls.Add(this.lvExpired);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = @"ExpiredDlg";
			this.Text = @"Products that are near to expire";
			this.Load += new EventHandler(ExpiredDlg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
