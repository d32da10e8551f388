/*
 * Keeps a history of comments in a per-knowledge-base XML file under the user's application data
 * folder and shows it in a pick list. The form's Load event fills the list from the file. OK,
 * Enter or a double-click stores the selected entry for SelectedComment, and Cancel or Escape
 * clears it. Separately, the static SaveComment writes a new comment to the front of the same file
 * and keeps only the 50 newest entries, so the list shows the most recent comment first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public class CommentsHistoryDialog : Form
	{
		private static string COMMENTS_FILE = "comments.xml";
		private static string ROOT_NODE = "comments";
		private static string NODE = "comment";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox lstComments;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Stays empty until OK, a double-click or Cancel sets it, so callers see an empty string
		/// if the form is closed by other means.
		/// </summary>
		private string m_selectedLine = string.Empty;

		public CommentsHistoryDialog ()
		{
			InitializeComponent ();
		}

		public string SelectedComment
		{
			get { return m_selectedLine; }
		}

		private void btnOK_Click (object sender, EventArgs e)
		{
			// With nothing selected, SelectedItem is null, so SelectedComment returns null rather
			// than an empty string.
			m_selectedLine = (string) lstComments.SelectedItem;
			Close ();
		}

		private void btnCancel_Click (object sender, EventArgs e)
		{
			m_selectedLine = string.Empty;
			Close ();
		}

		private void lstComments_DoubleClick (object sender, EventArgs e)
		{
			m_selectedLine = (string) lstComments.SelectedItem;
			Close ();
		}

		private void CommentsHistoryDialog_Load (object sender, EventArgs e)
		{
			LoadComments ();
		}

		private static string CommentsFileName
		{
			get
			{
				// Host and remote KB name are joined with hyphens, so each remote knowledge base
				// gets its own history; for host "H" and KB "K" the file is "H-K-comments.xml".
				string fileName =
					BLServices.TeamDevClient.GetDorveLiaHost (UIServices.KB.CurrentKB) + "-" +
					BLServices.TeamDevClient.GetRemoteKBName (UIServices.KB.CurrentKB) + "-" +
					COMMENTS_FILE;
				return System.IO.Path.Combine (PathHelper.UserAppDataPath, fileName);
			}
		}

		private void LoadComments ()
		{
			string fileName = CommentsFileName;

			try
			{
				// No file yet means no history, and the list stays empty.
				if (!System.IO.File.Exists (fileName))
				{
					return;
				}

				XmlDocument doc = new XmlDocument ();
				doc.Load (fileName);

				// Every comment element is read in document order, newest first, and its first
				// child node's value (the text) becomes one list entry.
				foreach (XmlNode node in doc.SelectNodes ("//" + NODE))
				{
					lstComments.Items.Add ( node.ChildNodes[0].Value );
				}
			}
			catch (Exception ex)
			{
				// Read errors are logged and swallowed; entries added before the error stay in the
				// list.
				ExceptionManager.LogException (ex);
			}
		}

		public static void SaveComment (string comment)
		{
			try
			{
				string fileName = CommentsFileName;

				XmlDocument doc = new XmlDocument ();
				XmlElement root, xmlNode;
				XmlNode firstNode;

				if (System.IO.File.Exists (fileName))
				{
					doc.Load (fileName);
					root = doc.DocumentElement;
					firstNode = root.FirstChild;

					// Avoid double click
					if (firstNode.ChildNodes[0].Value == comment)
					{
						return;
					}

					xmlNode = doc.CreateElement (NODE);
					xmlNode.InnerText = comment;

					root.PrependChild (xmlNode);
					int MAX = 50;
					int i = 0;
					// After prepending, nodes are counted in document order and every one at
					// position 50 or later is removed; with 50 saved comments plus a new one, the
					// 51st (oldest) is dropped.
					foreach (System.Xml.XmlNode node in doc.SelectNodes ("//" + NODE))
					{
						if (i >= MAX)
						{
							root.RemoveChild (node);
						}
						i++;
					}
				}
				else
				{

					// A first save creates the root element holding the single new comment.
					XmlElement rootNode = doc.CreateElement (ROOT_NODE);
					doc.AppendChild (rootNode);

					XmlElement lastNode = doc.CreateElement (NODE);
					lastNode.InnerText = comment;

					rootNode.PrependChild (lastNode);
				}
				doc.Save (fileName);
			}
			catch (Exception ex)
			{
				// Failures, including an unwritable file, are logged and the comment is simply not
				// saved.
				ExceptionManager.LogException (ex);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (CommentsHistoryDialog));
			this.lstComments = new System.Windows.Forms.ListBox ();
			this.btnOK = new System.Windows.Forms.Button ();
			this.btnCancel = new System.Windows.Forms.Button ();
			this.SuspendLayout ();
			// 
			// lstComments
			// 
			resources.ApplyResources (this.lstComments, "lstComments");
			this.lstComments.FormattingEnabled = true;
			this.lstComments.Name = "lstComments";
			this.lstComments.DoubleClick += new System.EventHandler (this.lstComments_DoubleClick);
			// 
			// btnOK
			// 
			resources.ApplyResources (this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler (this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources (this.btnCancel, "btnCancel");
			// DialogResult Cancel together with CancelButton lets Escape close the form through
			// the same cancel path.
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
			// 
			// CommentsHistoryDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			resources.ApplyResources (this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add (this.btnCancel);
			this.Controls.Add (this.btnOK);
			this.Controls.Add (this.lstComments);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CommentsHistoryDialog";
			this.ShowInTaskbar = false;
			// Wiring Load here is what triggers LoadComments when the form is shown.
			this.Load += new System.EventHandler (this.CommentsHistoryDialog_Load);
			this.ResumeLayout (false);

		}
	}

}
