/*
 * Borderless, taskbar-hidden progress window shown modally over a parent form on a thread of its
 * own. Start resets the text and bar, then starts a thread that runs ShowModal, whose ShowDialog
 * call blocks that thread until the form closes. Stop starts another thread for CloseDialog and
 * puts the controls back into progress-bar mode. Between the two calls, SetMessage, SetMaxium and
 * IncrementProgress update the message and bar.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


namespace Jalnora.ReverseEngineering.Controls
{
	/// <summary>
	/// Summary description for ProgressForm.
	/// </summary>
	public class ProgressForm : Form
	{

		private Form parentForm;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label MessageTxt;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Label progLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ProgressForm(Form parent)
		{
			
			InitializeComponent();
			parentForm = parent;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.progLabel = new System.Windows.Forms.Label();
			this.progressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.MessageTxt = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pictureBox);
			this.groupBox1.Controls.Add(this.progLabel);
			this.groupBox1.Controls.Add(this.progressBar);
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.MessageTxt});
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// pictureBox
			// 
			resources.ApplyResources(this.pictureBox, "pictureBox");
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.TabStop = false;
			// 
			// progLabel
			// 
			resources.ApplyResources(this.progLabel, "progLabel");
			this.progLabel.Name = "progLabel";
			// 
			// progressBar
			// 
			resources.ApplyResources(this.progressBar, "progressBar");
			this.progressBar.Name = "progressBar";
			// 
			// MessageTxt
			// 
			resources.ApplyResources(this.MessageTxt, "MessageTxt");
			this.MessageTxt.Name = "MessageTxt";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.groupBox1);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// ProgressForm
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressForm";
			this.ShowInTaskbar = false;
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ShowModal()
		{
			
			this.Visible = false;
			// Puts the form's top-left corner 170 pixels left of and 50 above the parent's centre;
			// a parent at X 100 and 600 wide gives X = 100 + 300 - 170 = 230.
			int X = parentForm.Location.X + parentForm.Width/2 - 170;
			int Y = parentForm.Location.Y + parentForm.Height/2 - 50; 				   
			this.Location = new Point (X, Y);
			this.ShowDialog();

		}

		private void CloseDialog()
		{
			// Any exception from hiding, closing or refreshing the parent is swallowed on this
			// thread.
			try
			{
				this.Visible = false;
				progressBar.Value = 0;
				this.Close();
				parentForm.Refresh();
			}
			catch {}
			    
		}

		public void Start()
		{
			MessageTxt.Text = "";
			progressBar.Value = 0;
			Thread t = new Thread ( new ThreadStart(this.ShowModal));
			t.Start();

		}

		public void IncrementProgress (int step)
		{
			progressBar.Value = progressBar.Value + step;
		}

		public void SetMessage (string message, bool showProgressBar)
		{
			// The picture shows exactly when the bar and its label are hidden, so the message
			// appears beside one or the other.
			pictureBox.Visible = !showProgressBar;
			progLabel.Visible = showProgressBar;
			progressBar.Visible = showProgressBar;

			MessageTxt.Text = message;
		}

		public void SetMaxium(int max)
		{
			progressBar.Maximum = max;
			progressBar.Value = 0;
		}

		public void Stop()
		{
			Thread t = new Thread ( new ThreadStart(this.CloseDialog));
			t.Start();

			MessageTxt.Text = "";
			pictureBox.Visible = false;
			progLabel.Visible = true;
			progressBar.Visible = true;
		}

	}
}
