/*
 * Builds a line-by-line blame display for text sources, showing which revision last changed each
 * line of a viewed revision. CreateFrame must run first: it stores the starting revision and
 * builds the pane. Each AddRevisionToBlame call then diffs a further revision against the last
 * processed one and runs UpdateBlameView. UpdateBlameView maps changed line numbers back to the
 * viewed revision and records the blamed revision, previous content and colour in shared
 * dictionaries. AllRevisionsLoaded gives the remaining lines to the last processed revision.
 * SetBlamedRevision rebuilds everything for another viewed revision by replaying the stored diffs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Comparer.Controls;
using Jalnora.Packages.Comparer.UI.DiffPanes;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.FrameworkDE.Text;

namespace Jalnora.Packages.Comparer.UI.DiffPartFrames
{
	class SourceBlameView<TViewed> : BlameView, IBlamePropertiesView where TViewed : class
	{
		private TViewed m_PreviousViewedPart;
		private readonly Func<TViewed,IList<string>> m_GetSource;
		/// <summary>
		/// Keyed by revision id. Dictionary.Add throws if the same revision is added twice.
		/// </summary>
		private readonly Dictionary<int, SourceBlameRevisionData> m_RevisionData;
		/// <summary>
		/// Colour for each line number of the viewed revision; the first colour stored for a line
		/// is kept.
		/// </summary>
		private readonly Dictionary<int, Color> m_ColorMapping;
		private SingleViewBlameControl<SourceBlamePane> m_BlameControl;
		/// <summary>
		/// Line number of the viewed revision (1-based) mapped to the id of the revision blamed for
		/// it.
		/// </summary>
		private Dictionary<int, int> m_LineRevisionMapping;
        /// <summary>
        /// Line number of the viewed revision mapped to the older revision's id and that revision's
        /// diff row, which is shown as the line's previous content.
        /// </summary>
        private Dictionary<int, KeyValuePair<int, DiffViewLine>> m_PreviousLine;
        /// <summary>
        /// Keyed by a revision id. The value holds the revision it was compared with, plus (this
        /// revision's line number, that revision's line number) pairs for lines equal in both.
        /// </summary>
        private Dictionary<int, KeyValuePair<int, List<KeyValuePair<int, int>>>> m_EqualLinesMapping;
        private DiffViewLines m_LoadedLines;
        private int m_CurrentlyViewedRevisionId;
        /// <summary>
        /// Each newly added revision is diffed against this one and then takes its place, so
        /// revisions are chained one after another.
        /// </summary>
        private int m_LastProcessedRevision;
		private SyntaxLanguage m_SyntaxLanguage;
		private ILanguageConfig m_TextEditorConfig;
		private ILanguageInfo m_LanguageInfo;

		public SourceBlameView(string name, TViewed content, Func<TViewed, IList<string>> getSource)
			: base(name)
		{
            m_LineRevisionMapping = new Dictionary<int, int>();
            m_PreviousLine = new Dictionary<int, KeyValuePair<int, DiffViewLine>>();
            m_LoadedLines = new DiffViewLines(DiffViewPart.Left);
		    m_PreviousViewedPart = content;
			m_GetSource = getSource;
			ConfigName = TextEditorConfigManager.DefaultConfigName;
			m_IsViewFullyLoaded = false;
			m_ColorMapping = new Dictionary<int, Color>();
            m_EqualLinesMapping = new Dictionary<int, KeyValuePair<int, List<KeyValuePair<int, int>>>>();
			m_RevisionData = new Dictionary<int, SourceBlameRevisionData>();
		}

		public override void CreateFrame(BlameRevisionInfo revisionInfo)
		{
            // The starting revision is both viewed and last processed, so line-number chains built
            // later end here.
            m_LastProcessedRevision = revisionInfo.RevisionId;
            m_CurrentlyViewedRevisionId = revisionInfo.RevisionId;

			IList<string> source = m_GetSource(m_PreviousViewedPart);
			SourceBlameRevisionData sourceData = new SourceBlameRevisionData(revisionInfo, source);
			
            m_RevisionData.Add(revisionInfo.RevisionId, sourceData);

			SourceBlamePane pane = new SourceBlamePane(colorProvider);
			pane.Lines = sourceData.SourceForPane;

			// The pane asks back through these two callbacks for the previous content and the
			// revision label of each line.
			m_BlameControl = new SingleViewBlameControl<SourceBlamePane>(pane, colorProvider, true, PreviousLineContent, CustomDetailLineNumberProvider)
				{
					Dock = DockStyle.Fill
				};
			UpdatePanesSyntax();
			UpdateConfiguration();
			m_BlameControl.ResumeLayout(false);
		}

		public override void SetBlamedRevision(int revisionId)
		{
			// The equal-line mappings are kept because they depend only on pairs of revisions, not
			// on which revision is viewed.
			m_LineRevisionMapping.Clear();
            m_PreviousLine.Clear();
            m_ColorMapping.Clear();

			Action action = delegate
			{
				m_BlameControl.Overview.UpdateAll();
			};
			UIServices.Environment.Invoke(action);

            // Restarting the chain at the chosen revision makes every later mapping resolve to its
            // line numbers.
            m_LastProcessedRevision = m_CurrentlyViewedRevisionId = revisionId;
			m_BlameControl.Pane.Lines = m_RevisionData[revisionId].SourceForPane;

			var pane = m_BlameControl.Pane;
			pane.Clear();
			pane.Position = new DiffViewPosition(0, 0);
			pane.FocusedIndex = 0;
			m_BlameControl.Clear(pane.Lines);

            // Replays only revisions with smaller ids, from the highest down. This repeats the
            // one-by-one chaining of AddRevisionToBlame using the diffs already stored.
            foreach (int revNum in m_RevisionData.Keys.OrderByDescending(num => num))
            {
                if (revNum < revisionId)
                {
                    UpdateBlameView(revNum);
                }
            }
                        
			AllRevisionsLoaded();
		}

		/// <summary>
		/// Attributes lines to the last processed revision where it inserted or modified them
		/// compared with the given older revision, then makes the older revision the last processed
		/// one. Always returns true.
		/// </summary>
		public bool UpdateBlameView(int revisionId)
		{
			// Both sides come from the same comparison, so a row index picks matching rows in both
			// lists.
			DiffViewLines previousLines = m_RevisionData[revisionId].SourceAsLeft;
			DiffViewLines lines = m_RevisionData[m_LastProcessedRevision].SourceAsRight;

            List<KeyValuePair<int, int>> modifiedLineNumbers = GetModifiedLinesByRevision(previousLines, lines);

			List<int> modifiedLines = new List<int>();
            foreach (KeyValuePair<int, int> lineNumbers in modifiedLineNumbers)
			{
				// A line keeps the first revision found for it. Because revisions are walked away
				// from the viewed one, that is the closest revision that changed it.
				if (!m_LineRevisionMapping.ContainsKey(lineNumbers.Value))
				{
					m_LineRevisionMapping.Add(lineNumbers.Value, m_LastProcessedRevision);
                    // The key is the row index in the comparison, so this takes the older
                    // revision's row aligned with the changed line.
                    var diffLine = previousLines[lineNumbers.Key];
                    m_PreviousLine.Add(lineNumbers.Value, new KeyValuePair<int, DiffViewLine>(revisionId, diffLine));
					modifiedLines.Add(lineNumbers.Value);
				}
			}

			m_BlameControl.Pane.UpdateLines(modifiedLines, LastProcessedRevision);
			updateColorMapping(modifiedLines, LastProcessedRevision.Color, false);

			Action postponedAction = delegate
				{
					m_BlameControl.Overview.UpdateAll();
				};
			UIServices.Environment.Invoke(postponedAction);

			m_LastProcessedRevision = revisionId;
			return true;
		}

		public override bool AddRevisionToBlame(IGxDocumentPart newPart, BlameRevisionInfo revisionInfo)
		{
			IList<string> currentSource = null;
			TViewed NewViewedPart = newPart as TViewed;

			if (NewViewedPart != null)
			{
				Action action = delegate
				{
                    currentSource = m_GetSource(NewViewedPart);
				};

				UIServices.Environment.Invoke(action);
			}

			return AddRevisionToBlame(currentSource, revisionInfo);
		}

		public bool AddRevisionToBlame(IList<string> currentSource, BlameRevisionInfo revisionInfo)
		{
            IList<string> previousSource = m_RevisionData[m_LastProcessedRevision].Source;

			DiffViewLines lineCacheLeft;
			DiffViewLines lineCacheRight;

			// The new revision's source goes on the left and the last processed source on the
			// right, matching how SourceAsLeft and SourceAsRight are used in UpdateBlameView.
			Jalnora.Architecture.BL.Framework.Services.BLServices.Comparer.CompareSource(currentSource, previousSource,
																						out lineCacheLeft,
																						out lineCacheRight);

            var newData = new SourceBlameRevisionData(revisionInfo, currentSource);
            newData.SourceAsLeft = lineCacheLeft;
            m_RevisionData[m_LastProcessedRevision].SourceAsRight = lineCacheRight;
            m_RevisionData.Add(revisionInfo.RevisionId, newData);

            // Must run before UpdateBlameView changes m_LastProcessedRevision, because the mapping
            // records that revision as the comparison partner.
            SaveEqualLinesMapping(lineCacheLeft, lineCacheRight, revisionInfo);
            return UpdateBlameView(newData.Info.RevisionId);
		}

	    /// <summary>
	    /// Get line numbers that were actually changed in last processed revision.
	    /// Parameter previousLines in this function is not an exact "previous" version.
	    /// </summary>
        /// <returns>List of key-value pairs where key is line number from previous revision
        /// and value - a line from last processed revision</returns>
        private List<KeyValuePair<int, int>> GetModifiedLinesByRevision(DiffViewLines previousLines,
                                                                               DiffViewLines lines)
		{
            // i counts diff rows, not line numbers, so each pair keeps the row position needed to
            // read the aligned older row later.
            int i = 0;
            List<KeyValuePair<int, int>> indexedPreviousModified = new List<KeyValuePair<int, int>>();
		    foreach (DiffViewLine line in lines)
		    {
		        if (line.LineType == NodeType.Inserted || line.LineType == NodeType.Modified)
		        {
		            indexedPreviousModified.Add(new KeyValuePair<int, int>(i, line.Number));
		        }
		        i++;
		    }

            return GetModifiedLinesByRevision(indexedPreviousModified, m_LastProcessedRevision);
		}

        private List<KeyValuePair<int, int>> GetModifiedLinesByRevision(List<KeyValuePair<int, int>> modifiedLineNumbers,
                                                                        int currentRevision)
	    {
	        if (currentRevision == m_CurrentlyViewedRevisionId)
	        {
                return modifiedLineNumbers;
	        }

            List<KeyValuePair<int, int>> modifiedInCurrentRevision = new List<KeyValuePair<int, int>>();
            KeyValuePair<int, List<KeyValuePair<int, int>>> mappingEntry;
	        // With no mapping for this revision, no line number can be resolved, so the result is
	        // empty.
	        if (!m_EqualLinesMapping.TryGetValue(currentRevision, out mappingEntry))
	        {
                return modifiedInCurrentRevision;
	        }

            foreach (KeyValuePair<int, int> line in modifiedLineNumbers)
	        {
                if(mappingEntry.Value.Any(kv => kv.Key == line.Value))
                {
                    modifiedInCurrentRevision.Add(
                        new KeyValuePair<int, int>(
                            line.Key,
                            mappingEntry.Value.First(kv => kv.Key == line.Value).Value));
                }
	        }

            return GetModifiedLinesByRevision(modifiedInCurrentRevision, mappingEntry.Key);
	    }

        /// <summary>
        /// Collects (left line number, right line number) pairs for rows equal on both sides. It
        /// files them under the new revision, together with the revision it was compared with.
        /// </summary>
        private void SaveEqualLinesMapping(DiffViewLines left,
                                           DiffViewLines right,
                                           BlameRevisionInfo currentRevisionInfo)
        {
            int i = 0;
            List<KeyValuePair<int, int>> equalLinesInCurrentRevision = new List<KeyValuePair<int, int>>();
            foreach (DiffViewLine line in right)
            {
                if (line.LineType == NodeType.Equal)
                {
                    if (left[i].LineType != NodeType.Equal)
                    {
                        continue;
                    }
                    KeyValuePair<int, int> keyValuePair = new KeyValuePair<int, int>(left[i].Number, line.Number);
                    equalLinesInCurrentRevision.Add(keyValuePair);
                }
                i++;
            }
            KeyValuePair<int, List<KeyValuePair<int, int>>> revisionMapping
                = new KeyValuePair<int, List<KeyValuePair<int, int>>>(m_LastProcessedRevision,
                                                                      equalLinesInCurrentRevision);
            m_EqualLinesMapping.Add(currentRevisionInfo.RevisionId, revisionMapping);
        }

	    /// <summary>
	    /// Fills in a colour for every line of the viewed revision that does not have one yet.
	    /// </summary>
	    private void updateColorMapping(Color color)
		{
			for (int i = 1; i <= m_RevisionData[m_CurrentlyViewedRevisionId].Source.Count; ++i)
				if (!m_ColorMapping.ContainsKey(i))
					m_ColorMapping.Add(i, color);
		}

		private void updateColorMapping(List<int> lines, Color color, bool evenIfNotModified)
		{
			foreach (int line in lines)
				if (!m_ColorMapping.ContainsKey(line))
					m_ColorMapping.Add(line, color);
		}

		/// <summary>
		/// Lines that no revision claimed are blamed on the last processed revision, which is where
		/// the chain ended.
		/// </summary>
		public override void AllRevisionsLoaded()
		{
			int lineCount = m_RevisionData[m_LastProcessedRevision].Source.Count;
			for (int i = 1; i <= lineCount; ++i)
				if (!m_LineRevisionMapping.ContainsKey(i))
					m_LineRevisionMapping.Add(i, m_LastProcessedRevision);

			updateColorMapping(LastProcessedRevision.Color);

			m_BlameControl.Pane.AllRevisionsLoaded(LastProcessedRevision);
			m_BlameControl.Overview.UpdateAll();
		}

		private BlameRevisionInfo LastProcessedRevision { get { return m_RevisionData[m_LastProcessedRevision].Info; } }

		public override Control Control { get { return m_BlameControl; } }

		public ILanguageInfo LanguageInfo
		{
			get { return m_LanguageInfo; }
			set
			{
				m_LanguageInfo = value;
				// If the info is null or the colorizer file is missing, the previous syntax
				// language stays in place.
				if (m_LanguageInfo != null && System.IO.File.Exists(m_LanguageInfo.Colorizer.ConfigurationFile))
				{
					DynamicSyntaxLanguage loadedSyntax = DynamicSyntaxLanguage.LoadFromXml(m_LanguageInfo.Colorizer.
																						ConfigurationFile, 0);
					IDefinitionManager definitions = m_LanguageInfo.LanguageDefinitions;
					if (definitions != null)
					{
						definitions.AddDynamicDefinitions(new LanguageSyntax(loadedSyntax));
					}

					m_SyntaxLanguage = loadedSyntax;
					UpdatePanesSyntax();
					UpdateConfiguration();
				}
			}
		}

		public string ConfigName { get; set; }


		private void UpdatePanesSyntax()
		{
			if (m_BlameControl == null || m_SyntaxLanguage == null)
				return;
			m_BlameControl.Pane.SyntaxLanguage = m_SyntaxLanguage;
		}

		/// <summary>
		/// Drops the handlers on the old config before replacing it, so events from the old config
		/// no longer reach this view. When the named config says to use the general one, the
		/// general config is loaded instead.
		/// </summary>
		public void LoadConfiguration()
		{
			if (m_TextEditorConfig != null)
				RemoveConfigHandlers();
			ILanguageConfigInitializer init = (LanguageInfo != null) ? LanguageInfo.ConfigInitializer : null;
			m_TextEditorConfig = TextEditorConfigManager.LoadConfiguration(ConfigName, init);
			if (m_TextEditorConfig.UseGeneralConfig)
				m_TextEditorConfig = TextEditorConfigManager.LoadGeneralConfiguration();
			AddConfigHandlers();
		}

		private void AddConfigHandlers()
		{
			if (m_TextEditorConfig != null)
			{
				// UseGeneralConfigChanged is static, so it is only subscribed when the config
				// really is a TextEditorConfig; Release removes it again so the static event stops
				// referring to this view.
				if (m_TextEditorConfig is TextEditorConfig)
				{
					TextEditorConfig.UseGeneralConfigChanged += textEditorConfigUseGeneralConfigChanged;
				}
				m_TextEditorConfig.TabSizeChanged += textEditorConfigTabSizeChanged;
				m_TextEditorConfig.LineNumbersMarginWidthChanged += textEditorConfigLineNumbersMarginWidthChanged;
				m_TextEditorConfig.FontFamilyChanged += textEditorConfigDefaultFontFamilyChanged;
				m_TextEditorConfig.FontSizeChanged += textEditorConfigDefaultFontSizeChanged;
				m_TextEditorConfig.HighlightingStyleUpdated += textEditorConfigHighlightingStyleUpdated;
			}
		}

		private void textEditorConfigHighlightingStyleUpdated(object sender, HighlightingStyleEventArgs e)
		{
			if (e == null || e.HighlightingStyle == null)
				return;
			List<IHighlightingStyle> styles = new List<IHighlightingStyle>() { e.HighlightingStyle };
			tryUpdateHighlightingStyle(styles);
		}

		private void tryUpdateHighlightingStyle(IEnumerable<IHighlightingStyle> styles)
		{
			// The finally block makes sure AfterHighlightUpdate runs even if updating a style
			// throws.
			m_BlameControl.Pane.BeforeHighlightUpdate();
			try
			{
				foreach (var s in styles)
				{
					m_BlameControl.Pane.TryUpdateHighlightingStyle(s);
				}
			}
			finally
			{
				m_BlameControl.Pane.AfterHighlightUpdate();
			}
		}

		private void textEditorConfigDefaultFontSizeChanged(object sender, EventArgs e)
		{
			m_BlameControl.Pane.UpdateFont(m_TextEditorConfig);
		}

		private void textEditorConfigDefaultFontFamilyChanged(object sender, EventArgs e)
		{
			m_BlameControl.Pane.UpdateFont(m_TextEditorConfig);
		}

		private void textEditorConfigLineNumbersMarginWidthChanged(object sender, EventArgs e)
		{
			m_BlameControl.Pane.UpdateMarginWidth(m_TextEditorConfig);
		}

		private void textEditorConfigTabSizeChanged(object sender, EventArgs e)
		{
			m_BlameControl.Pane.UpdateTabSize(m_TextEditorConfig);
		}

		private void textEditorConfigUseGeneralConfigChanged(object sender, LanguageConfigEventArgs e)
		{
			// The static event fires for every config, so only changes to this view's ConfigName
			// are handled.
			if (e == null || e.ConfigName != ConfigName)
				return;
			LoadConfiguration();
			UpdateConfiguration();
		}

		/// <summary>
		/// Does nothing before CreateFrame, and loads the config lazily the first time it is
		/// needed.
		/// </summary>
		private void UpdateConfiguration()
		{
			if (m_BlameControl == null)
				return;
			if (m_TextEditorConfig == null)
				LoadConfiguration();
			m_BlameControl.Pane.UpdateConfiguration(m_TextEditorConfig);
			tryUpdateHighlightingStyle(m_TextEditorConfig.GetHighlightingStyles());
		}

		private void RemoveConfigHandlers()
		{
			if (m_TextEditorConfig != null)
			{
				if (m_TextEditorConfig is TextEditorConfig)
				{
					TextEditorConfig.UseGeneralConfigChanged -= textEditorConfigUseGeneralConfigChanged;
				}
				m_TextEditorConfig.TabSizeChanged -= textEditorConfigTabSizeChanged;
				m_TextEditorConfig.LineNumbersMarginWidthChanged -= textEditorConfigLineNumbersMarginWidthChanged;
				m_TextEditorConfig.FontFamilyChanged -= textEditorConfigDefaultFontFamilyChanged;
				m_TextEditorConfig.FontSizeChanged -= textEditorConfigDefaultFontSizeChanged;
				m_TextEditorConfig.HighlightingStyleUpdated -= textEditorConfigHighlightingStyleUpdated;
			}
		}

		public override void Release()
		{
			RemoveConfigHandlers();
			m_TextEditorConfig = null;

			if (m_BlameControl == null)
				return;
			m_BlameControl.Release();
			m_BlameControl.Dispose();
			m_BlameControl = null;
		}

		public override void OnColorChanged()
		{
			if (m_BlameControl != null)
			{
				m_BlameControl.OnColorChanged();
			}
		}

		private Color colorProviderHighAlpha(DiffViewLine diffLine)
		{
			Color color = colorProvider(diffLine);
			return Color.FromArgb(150, color.R, color.G, color.B);
		}

		/// <summary>
		/// An unmapped line gets default(Color), which is Color.Empty.
		/// </summary>
		private Color colorProvider(DiffViewLine diffLine)
		{
			Color color;
			m_ColorMapping.TryGetValue(diffLine.Number, out color);
			return color;
		}

        private string CustomDetailLineNumberProvider(int lineNumber, bool currentLine)
        {
            const string pattern = "# {0}";
            ++lineNumber;
            if (currentLine)
            {
                if (m_LineRevisionMapping.ContainsKey(lineNumber))
                {
                    return string.Format(pattern, m_LineRevisionMapping[lineNumber]);
                }
            }
            else if (m_PreviousLine.ContainsKey(lineNumber))
            {
                return string.Format(pattern, m_PreviousLine[lineNumber].Key);
            }

            return " ";
        }

        /// <summary>
        /// Lines with no recorded previous content get a placeholder row holding a single space.
        /// </summary>
        private DiffViewLine PreviousLineContent(int lineNumber)
        {
            ++lineNumber;
            if (m_PreviousLine.ContainsKey(lineNumber))
            {
                return m_PreviousLine[lineNumber].Value;
            }

            return new DiffViewLine(new DiffViewLines(DiffViewPart.Left), " ", 99, NodeType.Inserted);
        }
	}
}
