/*
 * Extends SyntaxEditor so Tab selects the next VariableReplaceToken, a 1 to 7 size choice becomes
 * a point size, and a document action can run without changing the document's Modified flag or
 * raising OnDocumentModifiedChanged. ProcessCmdKey routes Tab through SelectNextToken into
 * SelectToken and falls back to normal Tab handling when no token follows.
 */
using System;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Diagnostics;
using System.ComponentModel.Design;
using System.Security.Permissions;

namespace Jalnora.FrameworkDE.Text
{
	public class BaseSyntaxEditor : SyntaxEditor
	{
		//Define using XML region in the spf tokens as: <token key="VariableReplaceToken" expression="\$\{.+?\}" />
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Tab)
			{
				TextStream ts = null;
				// With no further token, Tab gets its usual handling.
				if (SelectNextToken("VariableReplaceToken", ref ts))
				{
					msg.Result = IntPtr.Zero;
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		public bool SelectNextToken(String key, ref TextStream stream)
		{
			return SelectToken(key, stream, false);
		}
		public bool SelectToken(String key, TextStream stream, bool previous)
		{
			// Painting stays suspended while the selection moves; both exit paths resume it.
			SuspendPainting();
			if (stream == null)
			{
				// With no stream, the search starts at the end of the current selection, so
				// repeated Tabs step from one token to the next.
				stream = Document.GetTextStream(SelectedView.Selection.EndOffset);
			}
			bool isNext = stream.GoToNextTokenWithKey(key);
			if (isNext)
			{
				SelectedView.Selection.StartOffset = stream.Token.StartOffset;
				SelectedView.Selection.EndOffset = stream.Token.EndOffset + 1;
				ResumePainting();
				return true;
			}
			ResumePainting();
			return false;
		}
		public bool SelectPreviousToken(String key, ref TextStream stream)
		{
			return SelectToken(key, stream, true);
		}

		public void SetRealFontSize(int selectedFontSize)
		{
			// Values outside 1 to 7 keep the current size cut to a whole number: 3 gives 12
			// points, while 9 turns a 10.5-point font into 10.
			int fontSize = (int)Font.Size;
			switch (selectedFontSize)
			{
				case 1: fontSize = 8; break;
				case 2: fontSize = 10; break;
				case 3: fontSize = 12; break;
				case 4: fontSize = 18; break;
				case 5: fontSize = 24; break;
				case 6: fontSize = 36; break;
				case 7: fontSize = 48; break;
			}
			if (Font != null)
			{
				Font.Dispose();
			}
			Font = new System.Drawing.Font(Font.FontFamily, fontSize);
		}

		/// <summary>
		/// True while an action runs inside ExecuteDocumentActionWithoutChangingModification;
		/// OnDocumentModifiedChanged then skips the base call.
		/// </summary>
		bool m_IgnoreModifiedChanged; 

		protected override void OnDocumentModifiedChanged(EventArgs e)
		{
			if (!m_IgnoreModifiedChanged)
			{
				base.OnDocumentModifiedChanged(e);
			}
		}

		public void ExecuteDocumentActionWithoutChangingModification(EventHandler action, object sender, EventArgs args)
		{
			// The previous flag is saved and restored in finally, so nested calls keep suppression
			// on until the outermost call ends.
			bool tmp = m_IgnoreModifiedChanged;
			m_IgnoreModifiedChanged = true;
			bool modified = Document.Modified;
			try
			{
				action(sender, args);
			}
			catch (Exception ex)
			{
				throw(ex);
			}
			finally
			{
				// If the action changed Document.Modified, it is set back to its earlier value
				// while notifications are still suppressed; this also runs when the action throws.
				if (modified != Document.Modified)
				{
					Document.Modified = modified;
				}

				m_IgnoreModifiedChanged = tmp;
			}
		}
	}
}
