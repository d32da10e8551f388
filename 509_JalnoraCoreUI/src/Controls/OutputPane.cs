/*
 * Shows a build-style output log in a read-only syntax editor and turns the positions attached to
 * messages into clickable links. Writers on any thread call AddText, AddLine, the section methods
 * or Add; each message becomes a TextData entry in m_ToAdd, and DelayedAddText drains that queue
 * on the UI thread through PrintTextData. PrintTextData appends the text, marks sections, errors
 * and warnings with span indicators, and stores each position in m_Data under a numeric id held by
 * a LinkSpanIndicator. A left click resolves that id back to its position and opens an object,
 * selects a property, starts a comparison, shows help or starts a URL. A separate find layer holds
 * highlighted matches, and GoToNext and GoToPrevious step through it with wrap-around.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Location;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE;
using Jalnora.Common.Diagnostics;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Udm.Framework;
using FindReplaceOptions = ActiproSoftware.SyntaxEditor.FindReplaceOptions;
using FindReplaceResult = ActiproSoftware.SyntaxEditor.FindReplaceResult;
using FindReplaceSearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType;

namespace Jalnora.Core.UI.Controls
{
	internal partial class OutputPane : SyntaxEditor, IOutputTarget, IConfigurationChangeListener
	{
		/// <summary>
		/// Maps link ids, as stored in LinkSpanIndicator.DataId, to the positions they open; it is
		/// locked on every read and write.
		/// </summary>
		private readonly Dictionary<int, IPosition> m_Data;

        /// <summary>
        /// The number passed to each layer is its display priority in the editor.
        /// </summary>
        private readonly SpanIndicatorLayer m_WarningsLayer = new SpanIndicatorLayer("warnings", 3);
		private readonly SpanIndicatorLayer m_ErrorsLayer = new SpanIndicatorLayer("errors", 1);
		private readonly SpanIndicatorLayer m_SectionLayer = new SpanIndicatorLayer("sections", 2);
		private readonly SpanIndicatorLayer m_FindLayer = new SpanIndicatorLayer("find", 5);
		private readonly SpanIndicatorLayer m_LinkLayer = new SpanIndicatorLayer("links", 4); 
		/// <summary>
		/// Index in m_FindLayer of the match selected last, or -1 when no match has been selected
		/// since the highlights were rebuilt.
		/// </summary>
		private int m_LastFound = -1;

		/// <summary>
		/// These start-up colours are replaced by LoadConfiguration, which runs in the constructor.
		/// </summary>
		private readonly HighlightingStyle m_ErrorHighlight = new HighlightingStyle("error", "error", Color.DarkRed, SystemColors.Window);
		private readonly HighlightingStyle m_WarningHighlight = new HighlightingStyle("warning", "warning", Color.Black, Color.Yellow);
		private readonly HighlightingStyle m_SectionHighlight = new HighlightingStyle("section", "section", Color.DarkGreen, SystemColors.Window);

        /// <summary>
        /// Word and text length recorded by HighlightText(string, CancellationToken), compared on
        /// the next call to decide whether to return early.
        /// </summary>
        private string m_CurrentHighlight = "";
        private int m_CurrentHighlightedLength = 0;
        /// <summary>
        /// Guards m_FindLayer and m_LastFound, because highlighting can run on a worker thread
        /// through HighlightTextAsync.
        /// </summary>
        private readonly object m_FindLock = new object();
        /// <summary>
        /// Start times in UTC keyed by section id; it is null unless CommandManager.MeasureTime was
        /// set when the pane was built, and then no timing is done.
        /// </summary>
        readonly Dictionary<string, DateTime> m_StartedSections;
		readonly Queue<TextData> m_ToAdd = new Queue<TextData>();
		/// <summary>
		/// Last link id handed out; Interlocked.Increment makes the first id after a reset equal to
		/// 1.
		/// </summary>
		private int m_PosCounter;

		/// <summary>
		/// True from the moment a drain of m_ToAdd is scheduled until DelayedAddText finds the
		/// queue empty; it is read and written only under the m_ToAdd lock.
		/// </summary>
		private bool m_AddTextTriggered;
		/// <summary>
		/// Link under the last left press, set by FollowLink and consumed by OnMouseDown.
		/// </summary>
		private LinkSpanIndicator followLink;
		public OutputPane()
		{
			m_Data = new Dictionary<int, IPosition>();
            // The choice is made once here, so changing MeasureTime later does not turn timing on
            // or off for this pane.
            m_StartedSections = CommandManager.MeasureTime ? new Dictionary<string, DateTime>() : null;
			this.DefaultContextMenuEnabled = false;                  
			this.Document = new Document();
            Document.SpanIndicatorLayers.Add(m_ErrorsLayer);
			Document.SpanIndicatorLayers.Add(m_WarningsLayer);
			Document.SpanIndicatorLayers.Add(m_SectionLayer);
			Document.SpanIndicatorLayers.Add(m_FindLayer);
			Document.SpanIndicatorLayers.Add(m_LinkLayer); 
			
			ViewMouseHover += OutputPane_ViewMouseHover;
			ViewMouseDown += OutputPane_ViewMouseDown;
			MouseWheel += OutputPane_MouseWheel;
			
			this.WordWrap = WordWrapType.None;
			// The document is read-only and has no lexing, parsing or outlining, so text is added
			// only through Document.AppendText in PrintTextData.
			this.Document.ReadOnly = true;
            this.Dock = DockStyle.Fill;
			this.Document.Outlining.Mode = OutliningMode.None;
			this.Document.SemanticParsingEnabled = false;
			this.Document.LexicalParsingEnabled = false;

			ConfigurationHelper.AddListener(this);
			LoadConfiguration();
		}


		/// <summary>
		/// Reads the Output section of the user settings into the highlight styles and the font; it
		/// runs on construction and again from OnConfigChanged.
		/// </summary>
		private void LoadConfiguration()
		{
			// ColorTranslator.FromHtml accepts HTML colour forms such as "#RRGGBB" or a colour
			// name.
			if (ConfigurationHelper.TryGetUserSetting("Output", "ErrorBackColor", out string aux))
			{
				m_ErrorHighlight.BackColor = ColorTranslator.FromHtml(aux);
			}
			else
			{
				m_ErrorHighlight.BackColor = Color.Yellow;
			}

			if (ConfigurationHelper.TryGetUserSetting("Output", "ErrorForeColor", out aux))
			{
				m_ErrorHighlight.ForeColor = ColorTranslator.FromHtml(aux);
			}
			else
			{
				m_ErrorHighlight.ForeColor = Color.Red;
			}

			if (ConfigurationHelper.TryGetUserSetting("Output", "WarningBackColor", out aux))
			{
				m_WarningHighlight.BackColor = ColorTranslator.FromHtml(aux);
			}
			else
			{
				m_WarningHighlight.BackColor = SystemColors.Window;
			}

			if (ConfigurationHelper.TryGetUserSetting("Output", "WarningForeColor", out aux))
			{
				m_WarningHighlight.ForeColor = ColorTranslator.FromHtml(aux);
			}
			else
			{
				m_WarningHighlight.ForeColor = Color.Blue;
			}

            string fontSize, fontFamily;
            // The font changes only when both size and family are present and non-empty; the size
            // must be an integer string because int.Parse is used.
            if (ConfigurationHelper.TryGetUserSetting("Output", "FontSize", out fontSize) &&
                ConfigurationHelper.TryGetUserSetting("Output", "FontFamily", out fontFamily) &&
               fontFamily.Length > 0 && fontSize.Length > 0)
            {
                int size = int.Parse(fontSize);
                this.Font = new System.Drawing.Font(fontFamily, size);
            }

            // When no usable size was read, the pane falls back to Consolas 9. A size paired with
            // an empty family leaves the current font unchanged.
            if (string.IsNullOrEmpty(fontSize))
            {
                Font = new Font("Consolas", 9f);
            }
		}

		private void OutputPane_ViewMouseDown(object sender, EditorViewMouseEventArgs e)
		{
			FollowLink(e);
		}

		/// <summary>
		/// Records the link under a left press. The layer holds only LinkSpanIndicator objects, and
		/// if more than one covers the offset, the last one returned wins.
		/// </summary>
		internal void FollowLink(EditorViewMouseEventArgs e)
		{
			followLink = null;
			if (e.Button == MouseButtons.Left && e.HitTestResult.Offset != -1 && e.HitTestResult.DocumentLine != null)
			{
				SpanIndicator[] indicators = this.m_LinkLayer.GetIndicatorsForTextRange(new TextRange(e.HitTestResult.Offset));
				foreach (var indicator in indicators)
				{
					followLink = indicator as LinkSpanIndicator;
				}
			}
		}

		/// <summary>
		/// A right press opens the "OutputWindowContext" menu at the screen point and skips the
		/// base handling. Any other press runs the base handling first and then follows the link
		/// that FollowLink recorded for it.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				Point p = new Point(e.X, e.Y); 
				// ShowContextMenu takes screen coordinates, while the mouse event gives client
				// coordinates.
				Point c = PointToScreen(p); 
				UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "OutputWindowContext", c);
			}
			else
			{
				base.OnMouseDown(e);

				if (followLink != null)
				{
					this.OnLinkClicked(followLink);
				}
			}
		}

		/// <summary>
		/// Shows a hand cursor while the pointer is over any link indicator and the default cursor
		/// elsewhere.
		/// </summary>
		private void OutputPane_ViewMouseHover(object sender, EditorViewMouseEventArgs e)
		{
			if (e.HitTestResult.Offset != -1 && e.HitTestResult.DocumentLine != null)
			{
				var indicator = this.m_LinkLayer.GetIndicatorsForTextRange(new TextRange(e.HitTestResult.Offset));
				if(indicator.Any())
				{
					Cursor.Current = Cursors.Hand;
					return;
				}
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Resolves the clicked link id to its stored position and acts on the first position kind
		/// that matches. An object position returns even when its object cannot be found, but a
		/// property or comparer position that cannot be resolved falls through to the later checks.
		/// </summary>
		private void OnLinkClicked(LinkSpanIndicator e)
		{
			int id = e.DataId;
			IPosition position;
			bool found;
			lock (this.m_Data)
			{
				found = this.m_Data.TryGetValue(id, out position);
			}
			if (found)
			{
				IKBObjectPosition objectPosition = position as IKBObjectPosition;
				if (objectPosition != null)
				{
					KBObject obj = GetObjectFromPosition(objectPosition.Object, objectPosition.ToString());
					if (obj != null)
					{
						// An object id of 0 opens the version part named by the position; any
						// other id opens the current version part.
						OpenDocumentOptions options = objectPosition.Object.Id == 0 ? OpenDocumentOptions.ObjectVersionPart(objectPosition.Part, objectPosition) : OpenDocumentOptions.CurrentVersionPart(objectPosition.Part, objectPosition);
						UIServices.Objects.Open(obj, options);
					}
					return;
				}

                IKBObjectPropertyPosition propertyPosition = position as IKBObjectPropertyPosition;
                if (propertyPosition != null)
                {
                    KBObject obj = GetObjectFromPosition(propertyPosition.ObjectKey, propertyPosition.ToString());
                    if (obj != null)
                    {
                        UIServices.TrackSelection.OnSelectChange(obj, obj, propertyPosition);
                        UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.PropertiesView);
                        return;
                    }
                }

                IComparerPosition comparerPosition = position as IComparerPosition;
                if (comparerPosition != null)
                {
                    KBObject leftObject = GetObjectToCompare(comparerPosition.LeftSide);
                    KBObject rightObject = GetObjectToCompare(comparerPosition.RightSide);

                    if (leftObject != null && rightObject != null)
                    {
                        // LastContextData is cleared before the compare command is dispatched, and
                        // both objects are passed as the command data.
                        MenuManager.LastContextData = null;

                        UIServices.CommandDispatcher.Dispatch(
                            PackageManager.Manager.GetPackage(UIPackageGuid.ComparerUI) as Jalnora.Common.Framework.Commands.ICommandTarget,
                            CommandKeys.ComparerUI.CompareSelectedObjects,
                            new Jalnora.Common.Framework.Commands.CommandData(
                                new object[] { leftObject, rightObject },
                                Jalnora.Common.Framework.Commands.CommandData.CmdContextType.Command,
                                new object[] { leftObject, rightObject }));
                        return;
                    }
                }

                IHelpPosition helpPosition = position as IHelpPosition;
                if (helpPosition != null)
                {
                    // The help keyword and the Output filter are added only for the Contents
                    // command and are removed right after it is dispatched.
                    UIServices.Help.AddKeyword(helpPosition.HelpKeyword);
                    UIServices.Help.AddFilter("Output", "Common");
                    UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Contents);
                    UIServices.Help.RemoveKeyword(helpPosition.HelpKeyword);
                    UIServices.Help.RemoveFilter("Output");
                    return;
                }

                UrlPosition urlPosition = position as UrlPosition;
                if (urlPosition != null)
                {
                    Process.Start(urlPosition.Url);
                }
			}
		}

		/// <summary>
		/// An id of 0 cannot be looked up in the model, so the object is taken from the opened
		/// documents instead. It is the first one whose full name appears in the position text, or
		/// null if none does.
		/// </summary>
		private static KBObject GetObjectFromPosition(EntityKey key, string posString)
		{
			if (key.Id == 0)
			{
				foreach (KBObject obj1 in UIServices.DocumentManager.OpenedDocuments())
				{
					if (posString.Contains(obj1.GetFullName()))
					{
						return obj1;
					}
				}
				return null;
			}
			else
			{
				return KBObject.Get(UIServices.KB.CurrentModel, key);
			}
		}

		public event EventHandler<OutputTargetEventArgs> ActivateOutput;

		private void OnActivate()
		{
			ActivateOutput?.Invoke(this, new OutputTargetEventArgs(this.Name, this));
		}

		/// <summary>
		/// When false, appended text is added with KeepSelection so the reader's selection is not
		/// moved by new output.
		/// </summary>
		public bool OutputAutoScroll { get; set; }

		/// <summary>
		/// Copies only a non-empty selection, so an empty selection leaves the clipboard as it was.
		/// </summary>
		internal void Copy()
		{
			if (!string.IsNullOrEmpty(this.SelectedView.SelectedText))
			{
				Clipboard.SetText(this.SelectedView.SelectedText);
			}
		}

		internal void Cut()
		{
			this.SelectedView.CutToClipboard();
		}

		internal void SelectAll()
		{
			this.SelectedView.Selection.SelectAll();
		}

		internal int Find(FindReplaceOptions options)
		{
			return this.SelectedView.FindReplace.Find(options).Count;
		}


        /// <summary>
        /// Writes HTML for ".html" or ".htm" names, compared without regard to case, and plain text
        /// for every other name.
        /// </summary>
        internal void SaveFile(string file)
        {
            if (file.ToLower().EndsWith(".html") || file.ToLower().EndsWith(".htm"))
            {                
                this.Document.SaveFileAsHtml(file, HtmlExportType.External, LineTerminator.PlatformDefault, Messages.GeneXus);
            }
            else 
            {
                this.Document.SaveFile(file, LineTerminator.PlatformDefault);
            }
        }

		#region Data Helpers

		private static KBObject GetObjectToCompare(ComparerSideKey side)
		{
			IKBModelObjects objects = UIServices.KB.CurrentModel.Objects;
			if (side.SpecificVersion())
			{
				return objects.GetVersion(side.Key, side.VersionId);
			}
			else
			{
				return objects.Get(side.Key);
			}
		}

		#endregion

		#region Print

		/// <summary>
		/// Drains m_ToAdd on the UI thread with layout and painting suspended, and resumes both in
		/// the finally block even if printing throws. Each entry is dequeued under the lock and
		/// printed outside it, so writers can keep enqueueing while printing runs.
		/// </summary>
		private void DelayedAddText()
		{
			DocumentModificationOptions modificationOptions = DocumentModificationOptions.None;

			if (!OutputAutoScroll)
			{
				modificationOptions = DocumentModificationOptions.KeepSelection;
			}

			this.SuspendLayout();
			this.SuspendPainting();

			try
			{
				while(true)
				{
					TextData textData;
					lock (m_ToAdd)
					{
						if (m_ToAdd.Any())
						{
							textData = m_ToAdd.Dequeue();
						}
						else
						{
							// The flag is cleared under the same lock as the emptiness check. A
							// writer that enqueues concurrently either has its entry drained by
							// this loop or sees the flag false and schedules a new drain.
							m_AddTextTriggered = false;
							return;
						}
					}

					// Entries with no text and no line break would change nothing, so they are
					// skipped.
					if ((string.IsNullOrEmpty(textData.Value) && !textData.NewLine))
					{
						continue;
					}
					this.PrintTextData(textData, modificationOptions);
				}
			}
			finally
			{
				this.ResumePainting();
				this.ResumeLayout(true);
			}
		}

		/// <summary>
		/// Appends one entry in this order: the text, then " (" and a comma-separated list of
		/// non-empty position texts with ")", then an optional line break. For example, text "E1"
		/// with positions A and B prints "E1 (A, B)", where A and B are links with their own ids.
		/// Exceptions are logged, so one failing entry does not stop the rest of the queue.
		/// </summary>
		private void PrintTextData(TextData text, DocumentModificationOptions options)
		{
			try
			{
				int startOffset = Document.Length;

				Document.AppendText(text.Value, options);

				SpanIndicatorLayer layer = null;
				SpanIndicator indicator = null;

				switch (text.Type)
				{
					case OutputTextType.StartSection:
					case OutputTextType.EndSectionOk:
						layer = this.m_SectionLayer;
						indicator = new HighlightingStyleSpanIndicator("Section", m_SectionHighlight);
						break;
					case OutputTextType.Error:
					case OutputTextType.EndSectionFail:
						layer = this.m_ErrorsLayer;
                        indicator = new ErrorSpanIndicator(m_ErrorHighlight);
						break;
					case OutputTextType.Warning:
						layer = this.m_WarningsLayer;
						indicator = new HighlightingStyleSpanIndicator("Warning", m_WarningHighlight);
						break;
				}
				// The section, error or warning range is computed here, before positions are
				// appended, so the highlight covers only the message text.
				if (indicator != null)
				{
					layer?.Add(indicator, this.GetTextRange(startOffset, text.Value));
				}

				if (text.Positions != null)
				{
					bool addedPositions = false;
					string separator = " (";

					foreach (IPosition position in text.Positions)
					{
						string positionText = position.ToString();

						// Positions whose text is empty produce neither a link nor a separator.
						if (!string.Empty.Equals(positionText))
						{
							addedPositions = true;
							Document.AppendText(separator, options);

							int id = Interlocked.Increment(ref m_PosCounter);

							lock (m_Data)
							{
								m_Data.Add(id, position);
							}

							startOffset = Document.Length;
							Document.AppendText(positionText, options);
							indicator = new LinkSpanIndicator(id);
							// The link indicator covers only the position text, not the separator
							// or the parentheses.
							m_LinkLayer.Add(indicator, startOffset, positionText.Length);
							separator = ", ";
						}
					}
					if (addedPositions)
					{
						Document.AppendText(")", options);
					}
				}

				if (text.NewLine)
				{
					Document.AppendText(Environment.NewLine, options);
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

        /// <summary>
        /// An error highlight that also draws a solid red glyph in the indicator margin.
        /// </summary>
        private class ErrorSpanIndicator : HighlightingStyleSpanIndicator
        {
            public ErrorSpanIndicator(HighlightingStyle errorHighlight) : base("Error", errorHighlight)
            {
            }

            public override bool HasGlyph
            {
                get { return true; }
            }

            public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
            {
                using (Brush brush = new SolidBrush(Color.Red))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
            }
        }

        /// <summary>
        /// A highlight that carries the m_Data id of the position it opens; every link shares one
        /// static blue, underlined style with a hand cursor.
        /// </summary>
        private class LinkSpanIndicator : HighlightingStyleSpanIndicator
		{
			public LinkSpanIndicator(int dataId) : base("Link", m_LinkHighlighting)
			{ 
				this.DataId = dataId;
			}

			public int DataId { get; }

			private static readonly HighlightingStyle m_LinkHighlighting = new HighlightingStyle("Link", "Link", Color.Blue, Color.White)
			{
				UnderlineColor = Color.Blue,
                UnderlineStyle = HighlightingStyleLineStyle.Default, 
				Cursor = Cursors.Hand 
			};
		}

		/// <summary>
		/// Builds the range from startOffset to the current document end. The start moves one
		/// character past a leading line break, and when the last line is empty the end is pulled
		/// back by one character so the trailing break is not highlighted. The end is pulled back
		/// only while it still lies after the start.
		/// </summary>
		private ActiproSoftware.SyntaxEditor.TextRange GetTextRange(int startOffset, string text)
		{
			if (text.StartsWith(Environment.NewLine))
			{
				startOffset++;
			}
			DocumentLine lastLine = this.Document.Lines[Document.Lines.Count-1];
			int documentLength = this.Document.Length;
			if (documentLength > startOffset && string.IsNullOrEmpty(lastLine.Text))
			{
				documentLength--;
			}

			return new ActiproSoftware.SyntaxEditor.TextRange(startOffset, documentLength);
		}

		/// <summary>
		/// Empties the link map and restarts ids at 1 for the next link before clearing the text,
		/// so no remaining link can point at a stale id.
		/// </summary>
		private void _Clear()
		{
			lock (this.m_Data)
			{
				this.m_Data.Clear();
			}
			this.m_PosCounter = 0;
			this.Text = string.Empty;
		}

		struct TextData
		{
			public readonly string Value;
			public readonly OutputTextType Type;
			public readonly bool NewLine;
			public readonly IEnumerable<IPosition> Positions;

			public TextData(string value, OutputTextType type, bool newLine=false, IEnumerable<IPosition> positions=null)
			{
				Value = value;
				Type = type;
				this.NewLine = newLine;
				Positions = positions;
			}
		}
		/// <summary>
		/// Queues an entry and starts a drain only if none is pending. On the UI thread the drain
		/// runs at once, before this method returns; on other threads it is posted with
		/// BeginInvoke.
		/// </summary>
		private void AddTextToQueue(TextData textData)
		{
			bool triggerTaskAux;
			lock (this.m_ToAdd)
			{
				this.m_ToAdd.Enqueue(textData);
				triggerTaskAux = !this.m_AddTextTriggered;
				if (triggerTaskAux)
				{
					this.m_AddTextTriggered = true;
				}
			}
			if (triggerTaskAux)
			{
				if (!UIServices.Environment.InvokeRequired)
				{
					this.DelayedAddText();
				}
				else
				{
					UIServices.Environment.BeginInvoke(new Action(this.DelayedAddText));
				}
			}
		}
		/// <summary>
		/// True after AddText left a line unfinished; warning and error lines then queue an empty
		/// line break first so they start on a fresh line.
		/// </summary>
		private bool MustCreateNewLine { get; set; }

		/// <summary>
		/// Formats warnings and errors with or without a message code and always queues the value
		/// with a line break. For example, AddText("Building") followed by AddErrorLine("x") prints
		/// "Building", a break, and then the formatted error line.
		/// </summary>
		private void AddLine(string value, OutputTextType type, IEnumerable<IPosition> positions=null, string msgCode=null)
		{
			switch (type)
			{
				case OutputTextType.Warning:
					if(string.IsNullOrEmpty(msgCode))
					{
						value = Messages.FormatOutputStartWarnLine(value);
					}
					else
					{
						value = Messages.FormatOutputStartWarnCodeLine(msgCode, value);
					}
					if (this.MustCreateNewLine)
					{
						this.AddTextToQueue(new TextData(string.Empty, OutputTextType.Normal, true));
					}
					break;
				case OutputTextType.Error:
					if(string.IsNullOrEmpty(msgCode))
					{
						value = Messages.FormatOutputStartErrorLine(value);
					}
					else
					{
						value = Messages.FormatOutputStartErrorCodeLine(msgCode, value);
					}
					if (this.MustCreateNewLine)
					{
						this.AddTextToQueue(new TextData(string.Empty, OutputTextType.Normal, true));
					}
					break;
				default:
					break;
			}
			this.AddTextToQueue(new TextData(value, type, true, positions));
			this.MustCreateNewLine = false;
		}


		/// <summary>
		/// Start a section.
		/// </summary>
		/// <param name="sectionName">Section name</param>
		public void StartSection(string sectionName)
		{
			StartSection(sectionName, sectionName);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionId, sectionName, false);
		}


		/// <summary>
		/// Start a section.
		/// </summary>
		/// <param name="sectionName">Section name</param>
		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName, sectionName, reuseSection);
		}

		/// <summary>
		/// The section id keys the timing table and the name is what is printed; reuseSection only
		/// appears in the trace. Starting an id that is already open overwrites its start time.
		/// </summary>
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			Trace.WriteLine(string.Format("Start section id={0} - name={1} - reuse={2}", sectionId, sectionName, reuseSection));
            if (m_StartedSections != null)
            {
                lock (m_StartedSections)
                {
                    m_StartedSections[sectionId] = DateTime.UtcNow;
                }
            }
			AddLine(Messages.FormatStartSection(sectionName), OutputTextType.StartSection);
		}

		public void EndSection(string sectionName, bool success)
		{
			EndSection(sectionName, sectionName, success);
		}

		/// <summary>
		/// If the id was started with timing on, it is removed and the elapsed TimeSpan is appended
		/// to the end message. A failed section uses the error highlight and a successful one uses
		/// the section highlight.
		/// </summary>
		public void EndSection(string sectionId, string sectionName, bool success)
		{
			Trace.WriteLine(string.Format("End section id={0} - name={1} - success={2}", sectionId, sectionName, success));

			string end = success ? Messages.FormatOutputSectionSuccess(sectionName) : Messages.FormatOutputSectionFailed(sectionName);
            if (m_StartedSections != null)
            {
                lock (m_StartedSections)
                {
                    DateTime started;
                    if (m_StartedSections.TryGetValue(sectionId, out started))
                    {
                        m_StartedSections.Remove(sectionId);
                        end = string.Format("{0} - Elapsed time: {1}", end, DateTime.UtcNow.Subtract(started));
                    }
                }
            }
			AddLine(end, success ? OutputTextType.EndSectionOk : OutputTextType.EndSectionFail);
		}

        /// <summary>
        /// Lists the open section ids, each in single quotes on its own tab-indented line, or
        /// "(None)" when there are none. For example, ids a and b give "Currently open sections:
        /// \r\n\t'a'\r\n\t'b'\r\n".
        /// </summary>
        private string ListStartedSectionIds()
        {
            string sectionList = null;
            if (m_StartedSections.Count != 0)
            {
                sectionList = string.Format("'{0}'", string.Join("'\r\n\t'", m_StartedSections.Keys));
            }
            else
            {
                sectionList = "(None)";
            }          
        
            return string.Format("Currently open sections: \r\n\t{0}\r\n", sectionList);
        }
        

      

		#endregion

		#region IOutputTarget Members

		/// <summary>
		/// Adds text to output. 
		/// </summary>
		public void AddText(string value)
		{
			// No line break is added, so later text continues the same line, and the next warning
			// or error knows to break first.
			this.AddTextToQueue(new TextData(value, OutputTextType.Normal));
			this.MustCreateNewLine = true;
		}
			   
		/// <summary>
		/// Adds line to output
		/// </summary>
		public void AddLine(string value)
		{
			this.AddLine(value, OutputTextType.Normal);
		}

		private void AddInformationLine(string value, IEnumerable<IPosition> positions)
		{
			this.AddLine(value, OutputTextType.Information, positions);
		}

		/// <summary>
		/// Adds warning line to output
		/// </summary>
		public void AddWarningLine(string value)
		{
			AddWarningLine(null, value, null);
		}

		private void AddWarningLine(string msgCode, string value, IEnumerable<IPosition> positions)
		{
			this.AddLine(value, OutputTextType.Warning, positions, msgCode);
		}

		/// <summary>
		/// Adds error line to output
		/// </summary>
		public void AddErrorLine(string value)
		{
			AddErrorLine(null, value, null);
		}

		private void AddErrorLine(string msgCode, string value, IEnumerable<IPosition> positions)
		{
			this.AddLine(value, OutputTextType.Error, positions, msgCode);
		}

		/// <summary>
		/// Adds message to output.
		/// </summary>
		public void Add(OutputError value)
		{
			// Routes by level, passing the error code and positions for errors and warnings. Any
			// other level prints the message's ToString as a normal line, without positions.
			switch (value.Level)
			{
				case MessageLevel.Error:
					this.AddErrorLine(value.ErrorCode, value.Text, value.Positions); break;
				case MessageLevel.Warning:
					this.AddWarningLine(value.ErrorCode, value.Text, value.Positions); break;
				case MessageLevel.Information:
					this.AddInformationLine(value.Text, value.Positions); break;
				default:
					this.AddLine(value.ToString()); break;
			}
		}

		public void AddAll(IOutputMessages output, bool textOnly)
		{
			OutputDistributor.AddAll(this, output, textOnly);
		}

		/// <summary>
		/// Clears all the messages.
		/// </summary>
		void IOutputTarget.Clear()
		{
			// On the UI thread the pane is cleared and repainted. From other threads _Clear runs
			// through a blocking Invoke, without the Refresh call.
			if (!UIServices.Environment.InvokeRequired)
			{
				this._Clear();
				this.Refresh();
			}
			else
			{
				UIServices.Environment.Invoke(new Action(this._Clear));
			}
		}

		/// <summary>
		/// Activates the output.
		/// </summary>
		void IOutputTarget.Show()
		{
			// Activation is posted without waiting when called off the UI thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(OnActivate));
			}
			else
			{
				OnActivate();
			}
		}

		#endregion
        
        /// <summary>
        /// Reading the background always returns the system window colour.
        /// </summary>
        public override Color BackColor
        {
            get { return SystemColors.Window; }          
        }

        /// <summary>
        /// Replaces all find highlights with every case-insensitive substring match of word.
        /// Cancellation is checked before starting and before each match is added.
        /// Application.DoEvents runs after each added indicator so pending messages are processed
        /// during long searches.
        /// </summary>
        public void HighlightText(string word, System.Drawing.Color color, CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }
            ClearHighlight();
            FindReplaceOptions options = new FindReplaceOptions()
            {
                FindText = word,
                MatchCase = false,
                MatchWholeWord = false,
                SearchType = FindReplaceSearchType.Normal
            };

            // An empty word clears the old highlights and adds none.
            if (options.FindText != string.Empty)
            {
                HighlightingStyle customStyle = new HighlightingStyle(word, word, System.Drawing.Color.Black, color);
                var results = this.Document.FindReplace.FindAll(options);
                for (int i = 0; i < results.Count; i++)
                {
                    FindReplaceResult result = results[i];
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    lock (m_FindLock)
                    {
                        m_FindLayer.Add(new HighlightingStyleSpanIndicator(word, customStyle), result.StartOffset, result.Length);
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
        /// Returns the index of the match to select next, or -1 when there are no matches. The
        /// result can be -1 or Count at either end, and GoToIndicator wraps those values. If the
        /// selection still starts at the last match, it simply steps one from there. Otherwise a
        /// binary search over matches in ascending offset order finds the match containing the
        /// caret, or the nearest one before it.
        /// </summary>
        private int FindNextIndicator(bool forward)
        {
            lock (m_FindLock)
            {
                if (m_FindLayer.Count == 0)
                    return -1;

                int offset = SelectedView.Selection.StartOffset;

                if (m_LastFound >= 0)
                {
                    SpanIndicator lastFound = m_FindLayer[m_LastFound];
                    if (lastFound.TextRange.StartOffset == offset)
                    {
                        return m_LastFound + (forward ? 1 : -1);
                    }
                }

                //Binary Search
                int min = 0;
                int max = (m_FindLayer.Count) - 1;

                int med, count;
                med = count = min;
                SpanIndicator candidate = m_FindLayer[med];

                // Low bound count moves past med when med equals it, so the loop always narrows
                // the range. For example, with matches at 10, 20 and 30 and the caret at 25, it
                // ends with med 1. Forward then returns 2 (the match at 30), and backward returns
                // 1 (the match at 20).
                while (count != max)
                {
                    med = (count + max) / 2;
                    candidate = m_FindLayer[med];

                    if (candidate.TextRange.Contains(offset))
                        break;
                    else if (candidate.TextRange.StartOffset > offset)
                        max = med;
                    else
                        count = (med == count) ? med + 1 : med;
                }

                // When the candidate starts after the caret, one is subtracted. For example, with
                // the caret at 5 before every match, backward gives -1 (which wraps to the last
                // match) and forward gives 0.
                return med + (candidate.TextRange.StartOffset > offset ? -1 : 0) + (forward ? 1 : 0);
            }
        }

        /// <summary>
        /// Wraps Count to 0 and -1 to the last match, selects that match's range and records it as
        /// m_LastFound.
        /// </summary>
        private void GoToIndicator(int indicator)
        {
            lock (m_FindLock)
            {
                if (m_FindLayer.Count == 0)
                {
                    m_LastFound = -1;
                    return;
                }

                if (indicator == m_FindLayer.Count)
                {
                    indicator = 0;
                }
                else
                    if (indicator == -1)
                {
                    indicator = m_FindLayer.Count - 1;
                }

                m_LastFound = indicator;

                SpanIndicator inicator = m_FindLayer[m_LastFound];
                this.SelectedView.Selection.TextRange = inicator.TextRange;
            }
        }

        /// <summary>
        /// Runs the search on a thread-pool thread; m_FindLock guards the find layer while it is
        /// filled.
        /// </summary>
        public async Task HighlightTextAsync(string word, CancellationToken token)
        {
            await Task.Run(() => { this.HighlightText(word, token); });
        }

        /// <summary>
        /// An empty word clears the highlights. Otherwise the call returns early when the word
        /// equals m_CurrentHighlight and the text length equals the length recorded with it, and in
        /// every other case it records both and highlights the word in orange.
        /// </summary>
        internal void HighlightText(string word, CancellationToken token)
        {
            if (word.Length == 0)
                ClearHighlight();
            if (word.Equals(m_CurrentHighlight) && this.Text.Length == m_CurrentHighlightedLength)
                return;

            m_CurrentHighlight = word;
            m_CurrentHighlightedLength = this.Text.Length;

            if (word.Length > 0)
                HighlightText(word, System.Drawing.Color.Orange, token);
        }

        /// <summary>
        /// Unlike IOutputTarget.Clear, this only resets the control text and leaves m_Data and
        /// m_PosCounter unchanged.
        /// </summary>
        internal void Clear()
        {
            this.ResetText();
        }

        internal int SelectionLength
        {
            get { return SelectedView.Selection.Length; }
        }

        internal string SelectedText
        {
            get { return this.Document.GetSubstring(SelectedView.Selection.TextRange); }
        }

        /// <summary>
        /// Any change in the Output section reloads every colour and the font, not just the entry
        /// that changed.
        /// </summary>
        public void OnConfigChanged(string section, string entryName, string entryValue)
        {
            if (section == "Output")
            {
                LoadConfiguration();
            }
        }

        /// <summary>
        /// True while at least one find match is highlighted.
        /// </summary>
        internal bool EnableFindNext()
        {
            lock (m_FindLock)
            {
                return m_FindLayer.Count > 0;
            }
        }

        /// <summary>
        /// Also resets m_LastFound, so the next navigation searches from the caret instead of
        /// stepping from a removed match.
        /// </summary>
        internal void ClearHighlight()
        {
            lock (m_FindLock)
            {
                m_FindLayer.Clear();
                m_LastFound = -1;
                m_CurrentHighlight = string.Empty;
            }
        }

        /// <summary>
        /// Selects the highlight layer in PrintTextData. Normal and Information get no highlight,
        /// both section starts and successful ends share the section style, and failed ends share
        /// the error style.
        /// </summary>
        enum OutputTextType
        {
            Normal,
            Information,
            Warning,
            Error,
            StartSection,
            EndSectionOk,
            EndSectionFail
        }
    }
}
