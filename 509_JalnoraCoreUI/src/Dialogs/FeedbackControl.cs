/*
 * Shows a title, a progress bar, a loader image and a collapsible read-only rich text pane with
 * the most recent output lines. AddInternalText stores text in a capped line list and starts a 50
 * ms timer. The timer's tick rebuilds the whole pane from that list and colors each line by its
 * type, so a burst of calls causes one redraw. The loader bitmap comes from GdiHelper in OnLoad,
 * and its id is passed back to free it when the handle is destroyed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Core.UI.Dialogs
{
	public partial class FeedbackControl : UserControl
	{
		/// <summary>
		/// Cap on buffered lines. Adding a 14th line drops the oldest, so the pane shows at most
		/// 13.
		/// </summary>
		private const int MAX_LINES = 13;
		private struct LineDetail
		{
			public string Text;
			public FeedbackDialog.OutputTextType Type;
		}

		/// <summary>
		/// Lines are kept oldest first, and only the last entry can still grow.
		/// </summary>
		private LinkedList<LineDetail> m_OutputQueue = new LinkedList<LineDetail>();
		/// <summary>
		/// Stays -1 until OnLoad stores the id of the loader bitmap, and that id is what
		/// OnHandleDestroyed frees.
		/// </summary>
		private int resId = -1;
		/// <summary>
		/// True means the next text starts a new entry. False means the next text is appended to
		/// the last entry.
		/// </summary>
		private bool m_LastLineCompleted = true;

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
			MessageId = "Jalnora.Tools.Common.Gui.FeedbackControl.FeedbackControlSizeChanged(System.Object,System.EventArgs)")]
		public FeedbackControl()
		{
			InitializeComponent();
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			base.OnHandleDestroyed(e);
			GdiHelper.freeLoaderBitmap(resId);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			var bitmap = GdiHelper.getLoaderBitmap();
			feedbackSpin.InitialImage = feedbackSpin.Image = bitmap.Item1;
			resId = bitmap.Item2;
		}

		public string Title
		{
			get { return lblDescription.Text; }
			set { lblDescription.Text = value; }
		}

		public ProgressBar ProgressBar
		{
			get { return progressBar1; }
		}

		/// <summary>
		/// Enabled and Visible are switched together, but the getter reads only Enabled.
		/// </summary>
		public bool ShowDetails
		{
			get { return ultraExpandableGroupBox1.Enabled; }
			set
			{
				if (ultraExpandableGroupBox1.Enabled != value)
				{
					ultraExpandableGroupBox1.Enabled = value;
					ultraExpandableGroupBox1.Visible = value;
				}
			}
		}
		private void UltraExpandableGroupBox1ExpandedStateChanged(object sender, EventArgs e)
		{
			ultraExpandableGroupBox1.Text = ultraExpandableGroupBox1.Expanded
				? Jalnora.Core.UI.Resources.General.HideDetails
				: Jalnora.Core.UI.Resources.General.ShowDetails;
		}

		internal void SetText(string text)
		{
			txtDetails.Text = text;
		}

		/// <summary>
		/// Example: ("Copying", Normal, false) adds "Copying" and leaves it open; then ("... done",
		/// Normal, true) appends to it, giving "Copying... done", and closes it. Null or empty text
		/// with addCR true only closes the current line: it adds nothing and does not start the
		/// timer.
		/// </summary>
		internal void AddInternalText(string text, FeedbackDialog.OutputTextType type, bool addCR)
		{
			if (string.IsNullOrEmpty(text) && addCR)
			{
				m_LastLineCompleted = true;
				return;
			}

			if (m_LastLineCompleted)
			{
				m_OutputQueue.AddLast(new LineDetail { Text = text, Type = type });
				while (m_OutputQueue.Count > MAX_LINES)
				{
					m_OutputQueue.RemoveFirst();
				}
			}
			else
			{
				// LineDetail is a struct, so the value is copied out, changed and written back.
				// Changing ld alone would leave the list as it was.
				var ld = m_OutputQueue.Last.Value;
				ld.Text += text;
				m_OutputQueue.Last.Value = ld;
			}

			m_LastLineCompleted = addCR;

			// The timer is started only when idle, so every call within one 50 ms interval is
			// shown by a single redraw.
			if (!timer1.Enabled)
			{
				timer1.Start();
			}
		}


		/// <summary>
		/// The text is rebuilt from the whole buffer rather than appended, because the last line
		/// can grow and old lines are dropped. Each line's span is selected right after it is
		/// appended so that it can be colored.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			timer1.Stop();

			txtDetails.SuspendLayout();
			txtDetails.Clear();
			foreach (var item in m_OutputQueue)
			{
				var startIndex = txtDetails.TextLength;
				txtDetails.AppendText(item.Text + Environment.NewLine);

				txtDetails.SelectionStart = startIndex;
				txtDetails.SelectionLength = item.Text.Length;

				FormatSelection(item.Type);
			}

			//Move selection to the end at the rtb
			txtDetails.Select(txtDetails.TextLength, 0);
			txtDetails.ResumeLayout();
		}

		private void FormatSelection(FeedbackDialog.OutputTextType type)
		{
			switch (type)
			{
				case FeedbackDialog.OutputTextType.Normal:
					// Normal lines take the control's own ForeColor. Any other value leaves the
					// selection color unchanged.
					txtDetails.SelectionColor = ForeColor;
					break;
				case FeedbackDialog.OutputTextType.Warning:
					txtDetails.SelectionColor = System.Drawing.Color.Blue;
					break;
				case FeedbackDialog.OutputTextType.Error:
					txtDetails.SelectionColor = System.Drawing.Color.Red;
					break;
				default:
					break;
			}
		}
	}
}
