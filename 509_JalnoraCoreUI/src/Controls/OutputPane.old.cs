/*
 * Shows build and tool output in a read-only SyntaxEditor, coloring errors, warnings and section
 * lines and turning message positions into clickable links. Writers on any thread call AddLine,
 * AddText, StartSection and the like, which build TextData records and enqueue them;
 * DelayedAddText drains the queue on the UI thread through PrintTextData and AppendOrInsertText.
 * Sections whose id starts with "multi" are sticky: m_ContinueFrom remembers the document line
 * each one owns, so later messages for that section are inserted under it rather than at the end.
 * A second path, HighlightText and GoToNext/GoToPrevious, marks and steps through search hits in
 * m_FindLayer under m_FindLock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Udm.Framework;
using TextRange = ActiproSoftware.SyntaxEditor.TextRange;
using FindReplaceOptions = ActiproSoftware.SyntaxEditor.FindReplaceOptions;
using FindReplaceResult = ActiproSoftware.SyntaxEditor.FindReplaceResult;
using FindReplaceSearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType;

namespace Jalnora.Core.UI.Controls
{
	internal partial class OutputPaneOld : SyntaxEditor, IOutputTargetEx, IConfigurationChangeListener
	{
		/// <summary>
		/// One indicator layer per kind of marking; all are registered on the document in the
		/// constructor, and each layer is cleared or queried on its own.
		/// </summary>
		private readonly SpanIndicatorLayer m_WarningsLayer = new("warnings", 3);
		private readonly SpanIndicatorLayer m_ErrorsLayer = new("errors", 1);
		private readonly SpanIndicatorLayer m_SectionLayer = new("sections", 2);
		private readonly SpanIndicatorLayer m_FindLayer = new("find", 5);
		private readonly SpanIndicatorLayer m_LinkLayer = new("links", 4);
		/// <summary>
		/// Maps link ids (from m_PosCounter) to the positions they open; written during printing
		/// and read on click, always under lock(m_Data).
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<int, IPosition> m_Data;
		/// <summary>
		/// Start times keyed by section id, used to append elapsed time in EndSection; null when
		/// timing was off at construction.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, DateTime> m_StartedSections;
		private int m_PosCounter = 0;
		/// <summary>
		/// Index in m_FindLayer of the hit last selected by GoToIndicator, or -1 when none is
		/// selected.
		/// </summary>
		private int m_LastFound = -1;
		/// <summary>
		/// Document text length when the current highlight was applied, so the same word is
		/// searched again only after the text has changed length.
		/// </summary>
		private int m_CurrentHighlightedLength = 0;
		private readonly HighlightingStyle m_ErrorHighlight = new("error", "error", Color.DarkRed, SystemColors.Window);
		private readonly HighlightingStyle m_WarningHighlight = new("warning", "warning", Color.Black, Color.Yellow);
		private readonly HighlightingStyle m_SectionHighlight = new("section", "section", Color.DarkGreen, SystemColors.Window);
		private string m_CurrentHighlight = "";
		/// <summary>
		/// Guards m_FindLayer and m_LastFound, since highlighting can run on a worker thread while
		/// navigation runs on the UI thread.
		/// </summary>
		private readonly object m_FindLock = new();
		/// <summary>
		/// True while a DelayedAddText drain is scheduled or running, so only one drain is queued
		/// at a time.
		/// </summary>
		private bool m_AddTextTriggered = false;
		private readonly System.Collections.Generic.Queue<TextData> m_ToAdd = new();


		/// <summary>
		/// Sticky-section line map: a positive value is a line whose end the next text is appended
		/// to; a negative value -n means line n is complete and a line break must be inserted after
		/// it before the next message. Keys prefixed "_" mark sections that ended on the last
		/// document line.
		/// </summary>
		private System.Collections.Generic.IDictionary<string, int> m_ContinueFrom = new System.Collections.Generic.Dictionary<string, int>();
		/// <summary>
		/// Sets up the editor as a plain, read-only, unparsed text view with its own link, hover
		/// and context-menu handling, then applies user settings and listens for changes to them.
		/// </summary>
		public OutputPaneOld()
		{
			if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				RightToLeft = RightToLeft.Yes;
			m_Data = new System.Collections.Generic.Dictionary<int, IPosition>();
			// Timing is decided once here; if MeasureTime is off, StartSection and EndSection skip
			// all elapsed-time work.
			m_StartedSections = Jalnora.FrameworkDE.Commands.CommandManager.MeasureTime ? new System.Collections.Generic.Dictionary<string, DateTime>() : null;

			// The built-in menu is off because OnMouseDown shows the application's own output
			// context menu on right-click.
			DefaultContextMenuEnabled = false;

			Document = new Document();
			Document.SpanIndicatorLayers.Add(m_ErrorsLayer);
			Document.SpanIndicatorLayers.Add(m_WarningsLayer);
			Document.SpanIndicatorLayers.Add(m_SectionLayer);
			Document.SpanIndicatorLayers.Add(m_FindLayer);
			Document.SpanIndicatorLayers.Add(m_LinkLayer);

			ViewMouseHover += OutputPane_ViewMouseHover;
			ViewMouseDown += OutputPane_ViewMouseDown;
			MouseWheel += OutputPane_MouseWheel;

			WordWrap = WordWrapType.None;
			Document.ReadOnly = true;
			Dock = DockStyle.Fill;
			Document.Outlining.Mode = (OutliningMode.None);
			Document.SemanticParsingEnabled = false;
			Document.LexicalParsingEnabled = false;
			ConfigurationHelper.AddListener(this);
			LoadConfiguration();
		}


		/// <summary>
		/// Reads colors and font from the "Output" user settings, falling back to built-in defaults
		/// for each value that is missing. Color values go through ColorTranslator.FromHtml, so
		/// they are HTML-style color strings.
		/// </summary>
		private void LoadConfiguration()
		{
			string value;
			if (ConfigurationHelper.TryGetUserSetting("Output", "ErrorBackColor", out value))
				m_ErrorHighlight.BackColor = ColorTranslator.FromHtml(value);
			else
				m_ErrorHighlight.BackColor = Color.Yellow;

			if (ConfigurationHelper.TryGetUserSetting("Output", "ErrorForeColor", out value))
				m_ErrorHighlight.ForeColor = ColorTranslator.FromHtml(value);
			else
				m_ErrorHighlight.ForeColor = Color.Red;

			if (ConfigurationHelper.TryGetUserSetting("Output", "WarningBackColor", out value))
				m_WarningHighlight.BackColor = ColorTranslator.FromHtml(value);
			else
				m_WarningHighlight.BackColor = SystemColors.Window;
			if (ConfigurationHelper.TryGetUserSetting("Output", "WarningForeColor", out value))
				m_WarningHighlight.ForeColor = ColorTranslator.FromHtml(value);
			else
				m_WarningHighlight.ForeColor = Color.Blue;

			string fontSize;
			string fontFamily;
			// The font is replaced only when both size and family are present and non-empty;
			// FontSize must parse as an integer.
			if (ConfigurationHelper.TryGetUserSetting("Output", "FontSize", out fontSize) && ConfigurationHelper.TryGetUserSetting("Output", "FontFamily", out fontFamily) && fontFamily.Length > 0 && fontSize.Length > 0)
			{
				int size = int.Parse(fontSize);
				Font = new Font(fontFamily, size);
			}

			// When no size setting exists the font falls back to Consolas 9; if only the family is
			// missing, the current font is kept.
			if (string.IsNullOrEmpty(fontSize))
			{
				Font = new Font("Consolas", 9);
			}
		}

		private void OutputPane_ViewMouseDown(object sender, EditorViewMouseEventArgs e)
		{
			FollowLink(e);
		}

		LinkSpanIndicator followLink;

		/// <summary>
		/// Records which link, if any, lies under a left-click. If several link indicators cover
		/// the offset, the last one enumerated wins; any other click clears the field.
		/// </summary>
		internal void FollowLink(EditorViewMouseEventArgs e)
		{
			followLink = null;
			if (e.Button == MouseButtons.Left && e.HitTestResult.Offset != -1 && e.HitTestResult.DocumentLine != null)
			{
				foreach (SpanIndicator indicator in m_LinkLayer.GetIndicatorsForTextRange(new TextRange(e.HitTestResult.Offset)))
				{
					followLink = indicator as LinkSpanIndicator;
				}
			}
		}

		/// <summary>
		/// Right-click shows the "OutputWindowContext" menu at the screen point and skips base
		/// handling. Other buttons run the editor's normal handling first, then open the link
		/// FollowLink stored for this click.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Point point = new(e.X, e.Y);
				Point screenPoint = PointToScreen(point);
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "OutputWindowContext", screenPoint);
			}
			else
			{
				base.OnMouseDown(e);
				if (followLink != null)
				{
					OnLinkClicked(followLink);
				}
			}
		}

		/// <summary>
		/// Shows a hand cursor while hovering over any link indicator and the default cursor
		/// elsewhere.
		/// </summary>
		private void OutputPane_ViewMouseHover(object sender, EditorViewMouseEventArgs e)
		{
			if (e.HitTestResult.Offset != -1 && e.HitTestResult.DocumentLine != null)
				if (m_LinkLayer.GetIndicatorsForTextRange(new TextRange(e.HitTestResult.Offset)).Any())
				{
					Cursor.Current = Cursors.Hand;
					return;
				}

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Resolves the clicked link id to its stored position and acts by position type: open a KB
		/// object part, select an object in the properties view, compare two objects, open help, or
		/// start a URL. The first type that matches and resolves ends the method.
		/// </summary>
		private void OnLinkClicked(LinkSpanIndicator e)
		{
			int id = e.DataId;
			IPosition pos;
			bool hasValue;
			lock (m_Data)
			{
				hasValue = m_Data.TryGetValue(id, out pos);
			}

			if (hasValue)
			{
				IKBObjectPosition ref1 = pos as IKBObjectPosition;
				if (ref1 != null)
				{
					KBObject o = GetObjectFromPosition(ref1.Object, ref1.ToString());
					if (o != null)
					{
						// Id 0 means the object came from an opened document rather than the
						// model, so the version-specific open option is used.
						OpenDocumentOptions oo = ref1.Object.Id == 0 ? OpenDocumentOptions.ObjectVersionPart(ref1.Part, ref1) : OpenDocumentOptions.CurrentVersionPart(ref1.Part, ref1);
						UIServices.Objects.Open(o, oo);
					}

					return;
				}

				IKBObjectPropertyPosition ref2 = pos as IKBObjectPropertyPosition;
				if (ref2 != null)
				{
					KBObject o = GetObjectFromPosition(ref2.ObjectKey, ref2.ToString());
					if (o != null)
					{
						UIServices.TrackSelection.OnSelectChange(o, o, ref2);
						UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.PropertiesView);
						return;
					}
				}

				IComparerPosition ref3 = pos as IComparerPosition;
				if (ref3 != null)
				{
					KBObject left = GetObjectToCompare(ref3.LeftSide);
					KBObject right = GetObjectToCompare(ref3.RightSide);
					if (left != null && right != null)
					{
						// LastContextData is reset so the compare command uses only the explicit
						// left/right pair passed in CommandData.
						MenuManager.LastContextData = null;
						UIServices.CommandDispatcher.Dispatch(PackageManager.Manager.GetPackage(UIPackageGuid.ComparerUI) as ICommandTarget, CommandKeys.ComparerUI.CompareSelectedObjects, new CommandData(new object[] { left, right }, CommandData.CmdContextType.ExplicitContext, new object[] { left, right }));
						return;
					}
				}

				IHelpPosition ref4 = pos as IHelpPosition;
				if (ref4 != null)
				{
					// The help keyword and "Output" filter exist only for the Contents command;
					// both are removed right after dispatch so later help calls are not filtered.
					UIServices.Help.AddKeyword(ref4.HelpKeyword);
					UIServices.Help.AddFilter("Output", "Common");
					UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Contents);
					UIServices.Help.RemoveKeyword(ref4.HelpKeyword);
					UIServices.Help.RemoveFilter("Output");
					return;
				}

				UrlPosition ref5 = pos as UrlPosition;
				if (ref5 != null)
				{
					Process.Start(ref5.Url);
				}
			}
		}

		/// <summary>
		/// For Id 0 the object is looked up among opened documents whose full name appears in the
		/// position text; otherwise it is loaded from the current model by key. Returns null when
		/// nothing matches.
		/// </summary>
		private static KBObject GetObjectFromPosition(EntityKey key, string posString)
		{
			if (key.Id == 0)
			{
				return UIServices.DocumentManager.OpenedDocuments().Cast<KBObject>().FirstOrDefault(o => posString.Contains(o.GetFullName()));
			}
			else
			{
				return KBObject.Get(UIServices.KB.CurrentModel, key);
			}
		}
		/// <summary>
		/// When false, appends keep the user's selection and inserts restore the previous scroll
		/// line instead of jumping to the end.
		/// </summary>
		public bool OutputAutoScroll { get; set; }
		/// <summary>
		/// Copies the selection with clipboard retries (5 attempts, 200 ms apart) and keeps the
		/// data after the application exits. If the clipboard stays locked, the reported error
		/// includes the title of the window holding it.
		/// </summary>
		internal void Copy()
		{
			if (!string.IsNullOrEmpty(this.SelectedView.SelectedText))
			{
				try
				{
					Clipboard.Clear();
					Clipboard.SetDataObject(SelectedView.SelectedText, true, 5, 200);
				}
				catch (Exception e)
				{
					ExceptionManager.HandleException(new Exception(e.Message + Environment.NewLine + Environment.NewLine + "The problem:" + Environment.NewLine + getOpenClipboardWindowText(), e));
				}
			}
		}

		[DllImport("user32.dll")]
		static extern IntPtr GetOpenClipboardWindow();

		[DllImport("user32.dll")]
		static extern int GetWindowText(int hwnd, StringBuilder text, int count);

		/// <summary>
		/// Reads up to 500 characters of the clipboard owner's window title; the builder has one
		/// extra slot for the terminator.
		/// </summary>
		private string getOpenClipboardWindowText()
		{
			IntPtr openWindow = GetOpenClipboardWindow();
			StringBuilder sb = new StringBuilder(501);

			GetWindowText(openWindow.ToInt32(), sb, 500);

			return sb.ToString();
		}

		internal void Cut()
		{
			this.SelectedView.CutToClipboard();
		}

		internal void SelectAll()
		{
			this.SelectedView.Selection.SelectAll();
		}

		/// <summary>
		/// Runs a single find with the given options and returns how many results it produced.
		/// </summary>
		internal int Find(FindReplaceOptions options)
		{
			return this.SelectedView.FindReplace.Find(options).Count;
		}

		/// <summary>
		/// The extension check ignores case; .html and .htm get a full HTML export, and any other
		/// name gets plain text with CRLF line ends.
		/// </summary>
		internal void SaveFile(string file)
		{
			if (file.ToLower().EndsWith(".html") || file.ToLower().EndsWith(".htm"))
				this.Document.SaveFileAsHtml(file, HtmlExportType.Full, LineTerminator.CarriageReturnNewline, Messages.GeneXus);
			else
				this.Document.SaveFile(file, LineTerminator.CarriageReturnNewline);
		}

		public event EventHandler<OutputTargetEventArgs> ActivateOutput;

		private void OnActivate()
		{
			ActivateOutput?.Invoke(this, new OutputTargetEventArgs(this.Name, (IOutputTarget)this));
		}

		private static KBObject GetObjectToCompare(ComparerSideKey side)
		{
			IKBModelObjects objects = UIServices.KB.CurrentModel.Objects;
			if (!side.SpecificVersion())
				return objects.Get(side.Key);
			return objects.GetVersion(side.Key, side.VersionId);
		}

		/// <summary>
		/// Drains the queue on the UI thread with layout and painting suspended for the whole
		/// batch. The trigger flag is cleared under the same lock that finds the queue empty, so a
		/// concurrent AddTextToQueue either has its item drained here or schedules a new drain.
		/// </summary>
		private void DelayedAddText()
		{
			DocumentModificationOptions options = DocumentModificationOptions.None;
			if (!OutputAutoScroll)
				options = DocumentModificationOptions.RetainSelection;
			this.SuspendLayout();
			base.SuspendPainting();
			try
			{
				while (true)
				{
					TextData textData;
					lock (this.m_ToAdd)
					{
						if (this.m_ToAdd.Any())
							textData = this.m_ToAdd.Dequeue();
						else
						{
							this.m_AddTextTriggered = false;
							return;
						}
					}
					// Items with no text and no line break are dropped, since they would change
					// nothing.
					if (!string.IsNullOrEmpty(textData.Value) || textData.NewLine)
						PrintTextData(textData, options);
				}
			}
			finally
			{
				base.ResumePainting();
				this.ResumeLayout(true);
			}
		}

		/// <summary>
		/// Writes one queued item. It appends at the document end, or inserts at its sticky
		/// section's line, then adds its highlight, position links and line break, and updates
		/// m_ContinueFrom. Exceptions are logged, not rethrown, so one bad item does not stop the
		/// drain loop.
		/// </summary>
		private void PrintTextData(TextData text, DocumentModificationOptions options)
		{
			try
			{
				if (base.Document == null)
					return;
				int startOffset = base.Document.Length;
				int updateLine = 0, linesCount = 0;
				int currLine = 0, firstToScroll = 0;
				if (text.SectionName != null)
				{
					if (this.m_ContinueFrom.TryGetValue(text.SectionName, out updateLine))
					{
						linesCount = base.Document.Lines.Count;
						if (updateLine < 0)
						{
							updateLine = -updateLine;
							AppendOrInsertText(System.Environment.NewLine, options, ref updateLine, ref linesCount);
							this.m_ContinueFrom[text.SectionName] = updateLine;
						}
						// An entry beyond the document end is treated as stale, and the text is
						// appended at the end instead.
						if (updateLine >= linesCount)
						{
							updateLine = 0;
						}
						else
						{
							// The view's top line is saved because inserting above it would shift
							// what the user is looking at; it is restored at the end.
							firstToScroll = base.SelectedView.FirstVisibleDisplayLineIndex;
							currLine = updateLine;
							startOffset = base.Document.Lines[updateLine].EndOffset;
						}
					}
				}
				else if (text.NewLine && string.IsNullOrEmpty(text.Value) && startOffset > 0 && string.IsNullOrEmpty(base.Document.Lines[base.Document.Lines.Count - 1].Text))
				{
					return;
				}
				// When appending while sticky sections exist, blank lines are skipped, and line
				// breaks are added until the last line belongs to no sticky section, so
				// end-appended text never lands on a section's line.
				if (updateLine == 0 && this.m_ContinueFrom.Count > 0)
				{
					if (text.NewLine && string.IsNullOrEmpty(text.Value))
					{
						return;
					}
					linesCount = base.Document.Lines.Count - 1;
					while (this.m_ContinueFrom.Values.Any(value => Math.Abs(value) == linesCount))
					{
						base.Document.AppendText(System.Environment.NewLine, options);
						linesCount++;
					}
					linesCount++;
				}
				AppendOrInsertText(text.Value, options, ref updateLine, ref linesCount);
				SpanIndicatorLayer layer = null;
				SpanIndicator indicator = null;
				switch (text.Type)
				{
					case OutputTextType.StartSection:
					case OutputTextType.EndSectionOk:
						layer = this.m_SectionLayer;
						indicator = new HighlightingStyleSpanIndicator("Section", this.m_SectionHighlight);
						break;
					case OutputTextType.Error:
					case OutputTextType.EndSectionFail:
						layer = this.m_ErrorsLayer;
						indicator = new ErrorSpanIndicator(this.m_ErrorHighlight);
						break;
					case OutputTextType.Warning:
						layer = this.m_WarningsLayer;
						indicator = new HighlightingStyleSpanIndicator("Warning", this.m_WarningHighlight);
						break;
				}
				if (indicator != null)
				{
					// Inserted text is colored from its start to the end of its line; appended
					// text uses GetTextRange, which trims a leading and trailing line break.
					layer?.Add(indicator, updateLine > 0 ? new TextRange(startOffset, base.Document.Lines[updateLine].EndOffset) : GetTextRange(startOffset, text.Value));
				}
				if (text.Positions != null)
				{
					bool hasPosition = false;
					string posStart = " (";
					foreach (IPosition pos in text.Positions)
					{
						string posText = pos.ToString();
						// Positions with an empty display text get no link; the first real one
						// opens " (" and later ones are separated by ", ".
						if (!string.Empty.Equals(posText))
						{
							hasPosition = true;
							AppendOrInsertText(posStart, options, ref updateLine, ref linesCount);
							// Each link gets a new id, starting at 1 after a clear, and the layer
							// indicator stores only that id; m_Data holds the position itself.
							int id = Interlocked.Increment(ref this.m_PosCounter);
							lock (this.m_Data)
							{
								this.m_Data.Add(id, pos);
							}
							// The link start is taken from the document end, which matches the
							// position text only when appending.
							int startLink = base.Document.Length;
							AppendOrInsertText(posText, options, ref updateLine, ref linesCount);
							indicator = new LinkSpanIndicator(id);
							m_LinkLayer.Add(indicator, startLink, posText.Length);
							posStart = ", ";
						}
					}
					if (hasPosition)
						AppendOrInsertText(")", options, ref updateLine, ref linesCount);
				}
				if (text.NewLine)
				{
					if (updateLine > 0)
					{
						// Ending a sticky section drops its entry. If its line is the last in the
						// document, a "_" entry keeps that line reserved so end appends still step
						// past it.
						if (text.Type == OutputTextType.EndSectionOk || text.Type == OutputTextType.EndSectionFail)
						{
							int sectionLine;
							if (this.m_ContinueFrom.TryGetValue(text.SectionName, out sectionLine))
							{
								this.m_ContinueFrom.Remove(text.SectionName);
								if (sectionLine == linesCount - 1)
								{
									this.m_ContinueFrom.Add("_" + text.SectionName, sectionLine);
								}
							}
						}
						else
						{
							// After a complete inserted line the entry is negated, so the next
							// message for the section first breaks onto a new line.
							this.m_ContinueFrom[text.SectionName] = -this.m_ContinueFrom[text.SectionName];
						}
					}
					else if (text.Type == OutputTextType.StartSection && text.StickySections)
					{
						this.m_ContinueFrom.Remove("_" + text.SectionName);
						// A sticky section header ends without an appended break; it records its
						// line as negative, so its first message is inserted on a new line right
						// below it.
						this.m_ContinueFrom[text.SectionName] = -(base.Document.Lines.Count - 1);
					}
					else
						base.Document.AppendText(System.Environment.NewLine, options);
				}
				else if (text.StickySections && updateLine <= 0)
				{
					this.m_ContinueFrom.Remove("_" + text.SectionName);
					this.m_ContinueFrom[text.SectionName] = base.Document.Lines.Count - 1;
					base.Document.AppendText(System.Environment.NewLine, options);
				}
				if (firstToScroll > 0)
				{
					if (OutputAutoScroll)
						base.SelectedView.ScrollToDocumentEnd();
					else
					{
						// When the insertion was above the saved top line, the top is moved by how
						// far the target line advanced (updateLine minus currLine), keeping the
						// same content in view.
						if (updateLine < firstToScroll)
							firstToScroll += updateLine - currLine;
						base.SelectedView.FirstVisibleDisplayLineIndex = firstToScroll;
					}
				}
			}
			catch (System.Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// Appends at the document end when updateLine is 0; otherwise writes to the end of line
		/// updateLine. If the line count grew, every m_ContinueFrom entry at or after that line,
		/// and updateLine itself, shift by the added lines. Signs are kept, so -5 becomes -6 and 8
		/// becomes 9 for one added line.
		/// </summary>
		private void AppendOrInsertText(string text, DocumentModificationOptions options, ref int updateLine, ref int linesCount)
		{
			if (updateLine > 0)
			{
				// A line break is inserted at the line's end offset, since appending it to the
				// line's Text would not create a new document line.
				if (text == System.Environment.NewLine)
					base.Document.InsertText(DocumentModificationType.Move, base.Document.Lines[updateLine].EndOffset, text);
				else
					base.Document.Lines[updateLine].Text += text;
				int count = base.Document.Lines.Count;
				if (count > linesCount)
				{
					int addedLines = count - linesCount;
					int updLine = updateLine;
					foreach (string key in (from item in this.m_ContinueFrom
											where System.Math.Abs(item.Value) >= updLine
											select item.Key).ToList())
					{
						if (this.m_ContinueFrom[key] >= 0)
							this.m_ContinueFrom[key] += addedLines;
						else
							this.m_ContinueFrom[key] -= addedLines;
					}
					updateLine += addedLines;
					linesCount = count;
				}
			}
			else
			{
				base.Document.AppendText(text, options);
			}
		}

		/// <summary>
		/// Builds the highlight range for appended text: the start moves past a leading line break,
		/// and the end drops back one when the document ends on an empty line, leaving the trailing
		/// break uncolored.
		/// </summary>
		private TextRange GetTextRange(int startOffset, string text)
		{
			if (text.StartsWith(System.Environment.NewLine))
				startOffset += 1;
			DocumentLine ultimaLinea = base.Document.Lines[base.Document.Lines.Count - 1];
			int endOffset = base.Document.Length;
			if (endOffset > startOffset && string.IsNullOrEmpty(ultimaLinea.Text))
				endOffset -= 1;
			return new TextRange(startOffset, endOffset);
		}

		/// <summary>
		/// Resets sticky-section state and link data along with the text; link ids start again from
		/// 1.
		/// </summary>
		private void _Clear()
		{
			this.m_ContinueFrom.Clear();
			lock (this.m_Data)
			{
				this.m_Data.Clear();
			}
			this.m_PosCounter = 0;
			this.Text = string.Empty;
		}

		/// <summary>
		/// One queued output item: text, kind, whether a line break follows, optional link
		/// positions, and the owning section id, if any.
		/// </summary>
		private readonly struct TextData
		{
			public readonly string Value;
			public readonly OutputTextType Type;
			public readonly bool NewLine;
			public readonly IEnumerable<IPosition> Positions;
			readonly internal string SectionName;

			public TextData(string value, OutputTextType type, bool newLine = false, IEnumerable<IPosition> positions = null)
			{
				Value = value;
				Type = type;
				NewLine = newLine;
				Positions = positions;
				SectionName = null;
			}

			internal TextData(string value, OutputTextType type, bool newLine, IEnumerable<IPosition> positions, string sectionName) : this(value, type, newLine, positions)
			{
				this.SectionName = sectionName;
			}

			/// <summary>
			/// A section is sticky only when its id starts with "multi"; other ids still travel
			/// with the item but never enter m_ContinueFrom.
			/// </summary>
			internal bool StickySections => this.SectionName != null && this.SectionName.StartsWith("multi");
		}

		/// <summary>
		/// Only the first enqueue after a drain schedules DelayedAddText, using BeginInvoke when
		/// off the UI thread; later items ride along in the same drain.
		/// </summary>
		private void AddTextToQueue(TextData textData)
		{
			bool invoke;
			lock (this.m_ToAdd)
			{
				this.m_ToAdd.Enqueue(textData);
				invoke = !this.m_AddTextTriggered;
				if (invoke)
					this.m_AddTextTriggered = true;
			}
			if (invoke)
			{
				if (UIServices.Environment.InvokeRequired)
					UIServices.Environment.BeginInvoke(new Action(DelayedAddText));
				else
					DelayedAddText();
			}
		}

		/// <summary>
		/// Set by AddText, which leaves the current line open; the next warning, error or section
		/// then forces a line break first so it starts on its own line.
		/// </summary>
		private bool MustCreateNewLine { get; set; }

		private void AddNewLineIfNeeded()
		{
			if (MustCreateNewLine)
			{
				AddTextToQueue(new TextData(string.Empty, OutputTextType.Normal, true));
				MustCreateNewLine = false;
			}
		}

		/// <summary>
		/// Clearing runs synchronously on the UI thread through Invoke; the direct path also
		/// refreshes the control.
		/// </summary>
		void IOutputTarget.Clear()
		{
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.Invoke(new Action(_Clear));
			else
			{
				_Clear();
				this.Refresh();
			}
		}

		void IOutputTarget.Show()
		{
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.BeginInvoke(new Action(OnActivate));
			else
				OnActivate();
		}

		/// <summary>
		/// Formats warnings and errors with the message code when one is given, and breaks any open
		/// AddText line before them. Normal and information text goes out as is; a normal line
		/// continues a pending AddText line.
		/// </summary>
		private void AddLine(string value, OutputTextType type, IEnumerable<IPosition> positions = null, string msgCode = null, string sectionName = null)
		{
			string fmtMsg = null;
			switch (type)
			{
				case OutputTextType.Warning:
					fmtMsg = string.IsNullOrEmpty(msgCode)
						  ? Messages.FormatOutputStartWarnLine(value)
						  : Messages.FormatOutputStartWarnCodeLine(msgCode, value);
					AddNewLineIfNeeded();
					break;
				case OutputTextType.Error:
					fmtMsg = string.IsNullOrEmpty(msgCode)
						  ? Messages.FormatOutputStartErrorLine(value)
						  : Messages.FormatOutputStartErrorCodeLine(msgCode, value);
					AddNewLineIfNeeded();
					break;
				default:
					fmtMsg = value;
					break;
			}
			AddTextToQueue(new TextData(fmtMsg, type, true, positions, sectionName));
			MustCreateNewLine = false;
		}

		public void StartSection(string sectionName)
		{
			StartSection(sectionName, sectionName);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, false);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName, sectionName, reuseSection);
		}

		/// <summary>
		/// Records the start time when timing is on, then writes the formatted header with the
		/// section id, which makes a "multi" id a sticky section.
		/// </summary>
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			Trace.WriteLine(string.Format("Start section id={0} - name={1} - reuse={2}", sectionId, sectionName,
				reuseSection));
			if (this.m_StartedSections != null)
			{
				lock (this.m_StartedSections)
				{
					this.m_StartedSections[sectionId] = DateTime.UtcNow;
				}
			}
			AddNewLineIfNeeded();
			AddLine(Messages.FormatStartSection(sectionName), OutputTextType.StartSection, null, null, sectionId);
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		/// <summary>
		/// Picks success or failure text and, if a start time was recorded for the id, appends the
		/// elapsed TimeSpan and forgets the start.
		/// </summary>
		public void EndSection(string sectionId, string sectionName, bool success)
		{
			Trace.WriteLine(string.Format("End section id={0} - name={1} - success={2}", sectionId, sectionName,
				success));
			string text = success ? Messages.FormatOutputSectionSuccess(sectionName) : Messages.FormatOutputSectionFailed(sectionName);
			if (this.m_StartedSections != null)
			{
				lock (this.m_StartedSections)
				{
					if (this.m_StartedSections.TryGetValue(sectionId, out var startTime))
					{
						this.m_StartedSections.Remove(sectionId);
						text = $"{text} - Elapsed time: {(DateTime.UtcNow.Subtract(startTime))}";
					}
				}
			}
			AddNewLineIfNeeded();
			AddLine(text, success ? OutputTextType.EndSectionOk : OutputTextType.EndSectionFail, null, null, sectionId);
		}

		/// <summary>
		/// Lists open section ids, one per tab-indented line; this only works when timing is on,
		/// since m_StartedSections is null otherwise.
		/// </summary>
		private string ListStartedSectionIds()
		{
			return
				"Currently open sections: \r\n\t" +
				(m_StartedSections.Count == 0 ?
					"(None)"
					: "'" + string.Join("'\r\n\t'", m_StartedSections.Keys) + "'") +
				"\r\n";
		}

		/// <summary>
		/// Writes text without a line break; the next warning, error or section starts a new line.
		/// </summary>
		public void AddText(string value)
		{
			AddTextToQueue(new TextData(value, OutputTextType.Normal));
			MustCreateNewLine = true;
		}

		public void AddLine(string value)
		{
			AddLine(value, OutputTextType.Normal);
		}
		private void AddInformationLine(string value, IEnumerable<IPosition> positions, string sectionName)
		{
			AddLine(value, OutputTextType.Information, positions, null, sectionName);
		}
		public void AddWarningLine(string value)
		{
			AddWarningLine(null, value, null, null);
		}

		private void AddWarningLine(string msgCode, string value, IEnumerable<IPosition> positions, string sectionName)
		{
			AddLine(value, OutputTextType.Warning, positions, msgCode, sectionName);
		}

		public void AddErrorLine(string value)
		{
			AddErrorLine(null, value, null, null);
		}

		private void AddErrorLine(string msgCode, string value, IEnumerable<IPosition> positions, string sectionName)
		{
			AddLine(value, OutputTextType.Error, positions, msgCode, sectionName);
		}

		public void Add(OutputError value)
		{
			Add(null, value);
		}

		public void AddAll(IOutputMessages output, bool textOnly)
		{
			AddAll(null, output, textOnly);
		}

		public override Color BackColor => SystemColors.Window;

		/// <summary>
		/// Clears old hits, then finds every case-insensitive match and adds a colored indicator
		/// for each. It checks cancellation between hits and pumps messages after each one so the
		/// UI stays responsive on large output.
		/// </summary>
		public void HighlightText(string word, Color color, System.Threading.CancellationToken token)
		{
			if (token.IsCancellationRequested)
			{
				return;
			}

			ClearHighlight();

			FindReplaceOptions options = new FindReplaceOptions();
			options.FindText = word;
			options.MatchCase = false;
			options.MatchWholeWord = false;
			options.SearchType = FindReplaceSearchType.Normal;

			if (options.FindText != string.Empty)
			{
				HighlightingStyle style = new HighlightingStyle(word, word, Color.Black, color);
				FindReplaceResultSet results = Document.FindReplace.FindAll(options);
				for (int i = 0; i < results.Count; i++)
				{
					if (token.IsCancellationRequested)
					{
						return;
					}
					FindReplaceResult result = results[i];
					lock (this.m_FindLock)
					{
						m_FindLayer.Add(new HighlightingStyleSpanIndicator(word, style), result.StartOffset, result.Length);
					}

					Application.DoEvents();
				}
			}
		}

		public void GoToFirstFind()
		{
			GoToIndicator(0);
		}

		public void GoToNext()
		{
			GoToIndicator(FindNextIndicator(true));
		}

		public void GoToPrevious()
		{
			GoToIndicator(FindNextIndicator(false));
		}

		/// <summary>
		/// Returns the index of the next or previous hit relative to the selection start, possibly
		/// -1 or Count, which GoToIndicator wraps. If the last selected hit is still where the
		/// selection starts, it simply steps by one; otherwise it binary-searches hits, treating
		/// them as ordered by offset.
		/// </summary>
		private int FindNextIndicator(bool forward)
		{
			lock (this.m_FindLock)
			{
				if (m_FindLayer.Count == 0)
					return -1;
				int startOffset = base.SelectedView.Selection.StartOffset;
				SpanIndicator indicator;
				if (m_LastFound >= 0)
				{
					indicator = m_FindLayer[m_LastFound];
					if (indicator.TextRange.StartOffset == startOffset)
					{
						return m_LastFound + (forward ? 1 : -1);
					}
				}
				int min = 0, max = m_FindLayer.Count - 1;
				int i = min;
				indicator = m_FindLayer[i];
				while (min != max)
				{
					i = (min + max) / 2;
					indicator = m_FindLayer[i];
					if (indicator.TextRange.Contains(startOffset))
					{
						break;
					}
					else if (indicator.TextRange.StartOffset > startOffset)
					{
						max = i;
					}
					else
					{
						min = (i != min) ? i : i + 1;
					}
				}

				// Example: hits at 10, 30 and 50 with length 3, and the caret at 35. The search
				// ends on index 1 (start 30), and forward returns 2 (offset 50) while backward
				// returns 1.
				return i + (indicator.TextRange.StartOffset > startOffset ? -1 : 0) + (forward ? 1 : 0);
			}
		}

		/// <summary>
		/// Wraps Count to the first hit and -1 to the last, then selects that hit's range and
		/// remembers it for the next step.
		/// </summary>
		private void GoToIndicator(int indicator)
		{
			lock (this.m_FindLock)
			{
				if (m_FindLayer.Count == 0)
				{
					m_LastFound = -1;
					return;
				}

				if (indicator == m_FindLayer.Count)
					indicator = 0;
				else if (indicator == -1)
					indicator = m_FindLayer.Count - 1;

				this.m_LastFound = indicator;
				SpanIndicator spanIndicator = m_FindLayer[m_LastFound];
				base.SelectedView.Selection.TextRange = spanIndicator.TextRange;
			}
		}

		/// <summary>
		/// Runs the highlight search on a thread-pool thread, with orange as the color.
		/// </summary>
		public async Task HighlightTextAsync(string word, System.Threading.CancellationToken token)
		{
			await Task.Run(() => HighlightText(word, token));
		}

		/// <summary>
		/// An empty word clears the hits. The search is skipped when the word and text length are
		/// unchanged since the last run.
		/// </summary>
		internal void HighlightText(string word, System.Threading.CancellationToken token)
		{
			if (word.Length == 0)
			{
				ClearHighlight();
			}

			if (word.Equals(m_CurrentHighlight) && this.Text.Length == m_CurrentHighlightedLength)
				return;
			m_CurrentHighlight = word;
			m_CurrentHighlightedLength = this.Text.Length;
			if (word.Length > 0)
			{
				HighlightText(word, Color.Orange, token);
			}
		}

		/// <summary>
		/// Unlike _Clear, this keeps link data and the id counter, resetting only sticky-section
		/// state and the text.
		/// </summary>
		internal void Clear()
		{
			this.m_ContinueFrom.Clear();
			this.ResetText();
		}

		internal int SelectionLength => this.SelectedView.Selection.Length;

		internal string SelectedText => this.Document.GetSubstring(this.SelectedView.Selection.TextRange);

		/// <summary>
		/// Any change in the "Output" settings section reloads all colors and the font.
		/// </summary>
		public void OnConfigChanged(string section, string entryName, string entryValue)
		{
			if (section == "Output")
				LoadConfiguration();
		}

		internal bool EnableFindNext()
		{
			lock (this.m_FindLock)
			{
				return this.m_FindLayer.Count > 0;
			}
		}

		internal void ClearHighlight()
		{
			lock (this.m_FindLock)
			{
				this.m_FindLayer.Clear();
				m_LastFound = -1;
				this.m_CurrentHighlight = string.Empty;
			}
		}

		/// <summary>
		/// Keeps only section names starting with "multi(" so messages are routed into sticky
		/// sections; any other name becomes null and the message is appended normally.
		/// </summary>
		private string StickySection(string sectionName)
		{
			return sectionName?.StartsWith("multi(") == true ? sectionName : null;
		}

		/// <summary>
		/// Routes by message level to the error, warning or information writer with code and
		/// positions; any other level writes the message's ToString as a normal line without links.
		/// </summary>
		public void Add(string sectionName, OutputError value)
		{
			sectionName = StickySection(sectionName);
			switch (value.Level)
			{
				case MessageLevel.Error:
					AddErrorLine(value.ErrorCode, value.Text, value.Positions, sectionName);
					break;
				case MessageLevel.Warning:
					AddWarningLine(value.ErrorCode, value.Text, value.Positions, sectionName);
					break;
				case MessageLevel.Information:
					AddInformationLine(value.Text, value.Positions, sectionName);
					break;
				default:
					AddLine(value.ToString(), OutputTextType.Normal, null, null, sectionName);
					break;
			}
		}

		public void AddText(string sectionName, string value)
		{
			AddTextToQueue(new TextData(value, OutputTextType.Normal, false, null, StickySection(sectionName)));
			MustCreateNewLine = true;
		}

		public void AddLine(string sectionName, string value)
		{
			AddLine(value, OutputTextType.Normal, null, null, StickySection(sectionName));
		}

		public void AddWarningLine(string sectionName, string value)
		{
			AddWarningLine(null, value, null, StickySection(sectionName));
		}

		public void AddErrorLine(string sectionName, string value)
		{
			AddErrorLine(null, value, null, StickySection(sectionName));
		}

		public void AddAll(string sectionName, IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, StickySection(sectionName), output, textOnly);
		}

		/// <summary>
		/// Kind of each line: start and successful end use the section layer, error and failed end
		/// use the error layer, warning uses the warning layer, and normal and information lines
		/// get no color.
		/// </summary>
		private enum OutputTextType
		{
			Normal = 0,
			Information = 1,
			Warning = 2,
			Error = 3,
			StartSection = 4,
			EndSectionOk = 5,
			EndSectionFail = 6,
		}

		/// <summary>
		/// Error highlight that also fills the glyph margin with solid red.
		/// </summary>
		private class ErrorSpanIndicator : HighlightingStyleSpanIndicator
		{
			public ErrorSpanIndicator(HighlightingStyle errorHighlight) : base("Error", errorHighlight)
			{
			}

			public override bool HasGlyph => true;

			public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
			{
				using (Brush b = new SolidBrush(Color.Red))
				{
					e.Graphics.FillRectangle(b, bounds);
				}
			}
		}

		/// <summary>
		/// Underlined blue link with a hand cursor; the shared style is static, and DataId is the
		/// key into m_Data.
		/// </summary>
		private class LinkSpanIndicator : HighlightingStyleSpanIndicator
		{
			static readonly HighlightingStyle m_LinkHighlighting = new HighlightingStyle("Link", "Link", System.Drawing.Color.Blue, System.Drawing.Color.White)
			{
				UnderlineColor = System.Drawing.Color.Blue,
				UnderlineStyle = HighlightingStyleLineStyle.Solid,
				Cursor = System.Windows.Forms.Cursors.Hand
			};

			public LinkSpanIndicator(int dataId) : base("Link", m_LinkHighlighting)
			{
				DataId = dataId;
			}
			public int DataId { get; }
		}
	}
}
