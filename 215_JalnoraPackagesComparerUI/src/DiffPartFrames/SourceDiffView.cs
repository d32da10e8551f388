/*
 * Compares two source texts line by line and shows them in two aligned, colorized editor panes.
 * m_GetSource turns each side into lines, and BLServices.Comparer.CompareSource turns both line
 * lists into DiffViewLines that are loaded into the two SourceDiffPanes of a DiffControl. Setting
 * LanguageInfo loads a syntax colorizer, and LoadConfiguration loads an editor configuration whose
 * change events are forwarded to both panes. When editing is enabled, the second pane receives
 * callbacks: UpdatePartContent stores the edited lines, can re-run the diff, and writes the text
 * back into the editable part. m_IsSwapped follows SwapSides so the editable side can still be
 * located.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.FrameworkDE.Comparer.Controls;
using Jalnora.FrameworkDE.Text;
using Jalnora.Packages.Comparer.UI.DiffPanes;
using PartMode = Jalnora.Architecture.UI.Framework.Services.Comparer.PartMode;

namespace Jalnora.Packages.Comparer.UI.DiffPartFrames
{
	internal class SourceDiffView<TViewed> : ComparerView
	{
		private TViewed m_Left;
		private TViewed m_Right;
		/// <summary>
		/// Extracts the lines of one side. It is called again on every compare, so the sources are
		/// read fresh each time.
		/// </summary>
		private readonly Func<TViewed, IList<string>> m_GetSource;
		private DiffControl<SourceDiffPane> m_DiffControl;
		private SyntaxLanguage m_SyntaxLanguage;
		private ILanguageConfig m_TextEditorConfig;
		private ILanguageInfo m_LanguageInfo;
		/// <summary>
		/// Toggled by each SwapSides call. EditablePane, ReadOnlyPane and EditableDocumentPart read
		/// it to map the editable side onto the current layout.
		/// </summary>
		private bool m_IsSwapped;

		#region public properties
		public override Control Control 
		{ 
			get { return m_DiffControl; } 
		}

		public ILanguageInfo LanguageInfo
		{
			get { return m_LanguageInfo; }
			set
			{
				m_LanguageInfo = value;
				// A colorizer is loaded only when its configuration file exists. Otherwise only
				// the info is stored and the panes keep their current syntax. If this runs before
				// CompareParts, the two update calls do nothing, but m_SyntaxLanguage is kept and
				// CompareParts applies it later.
				if (m_LanguageInfo != null && File.Exists(m_LanguageInfo.Colorizer.ConfigurationFile))
				{
					DynamicSyntaxLanguage syntaxLanguage = DynamicSyntaxLanguage.LoadFromXml(m_LanguageInfo.Colorizer.ConfigurationFile, 0);
					var definitions = m_LanguageInfo.LanguageDefinitions;
					if (definitions != null)
					{
						definitions.AddDynamicDefinitions(new Jalnora.FrameworkDE.Text.LanguageSyntax(syntaxLanguage));
					}
					m_SyntaxLanguage = syntaxLanguage;
					UpdatePanesSyntax();
					UpdateConfiguration();
				}
			}
		}

		/// <summary>
		/// Starts as "Default". It selects the configuration to load and filters
		/// UseGeneralConfigChanged notifications down to this view's own configuration.
		/// </summary>
		public string ConfigName { get; set; }
		#endregion

		public SourceDiffView(string name, TViewed left, TViewed right, Func<TViewed, IList<string>> getSource):base(name)
		{
			m_Left = left;
			m_Right = right;
			m_GetSource = getSource;
			ConfigName = "Default";
		}

		private void UpdatePanesSyntax()
		{
			// This does nothing until both the control and a syntax language exist, which is why
			// CompareParts calls it again.
			if (m_DiffControl != null && m_SyntaxLanguage != null)
			{
				m_DiffControl.LeftPane.SyntaxLanguage = m_SyntaxLanguage;
				m_DiffControl.RightPane.SyntaxLanguage = m_SyntaxLanguage;
			}
		}

		public void LoadConfiguration()
		{
            // The handlers of the old configuration are removed before the field is replaced, so
            // its events stop reaching this view.
            if (m_TextEditorConfig != null)
            {
                RemoveConfigHandlers();
            }
            ILanguageConfigInitializer initializer = (LanguageInfo != null) ? LanguageInfo.ConfigInitializer : null;
			m_TextEditorConfig = TextEditorConfigManager.LoadConfiguration(ConfigName, initializer);
			// When the loaded configuration asks for the general one, the general configuration
			// replaces it, and the handlers are attached to whichever object remains in the field.
			m_TextEditorConfig = m_TextEditorConfig.UseGeneralConfig ? TextEditorConfigManager.LoadGeneralConfiguration() : m_TextEditorConfig;
			AddConfigHandlers();
		}

		private void AddConfigHandlers()
		{
			if (m_TextEditorConfig != null)
			{
				TextEditorConfig textEditorConfig = m_TextEditorConfig as TextEditorConfig;
				if (textEditorConfig != null)
				{
					// This subscription through TextEditorConfig.UseGeneralConfigChanged is made
					// only when the loaded configuration is a TextEditorConfig. The other events
					// are taken from the instance itself.
					TextEditorConfig.UseGeneralConfigChanged += new EventHandler<LanguageConfigEventArgs>(TextEditorConfigUseGeneralConfigChanged);
				}
				m_TextEditorConfig.TabSizeChanged += new EventHandler(TextEditorConfigTabSizeChanged);
				m_TextEditorConfig.LineNumbersMarginWidthChanged += new EventHandler(TextEditorConfigLineNumbersMarginWidthChanged);
				m_TextEditorConfig.FontFamilyChanged += new EventHandler(TextEditorConfigDefaultFontFamilyChanged);
				m_TextEditorConfig.FontSizeChanged += new EventHandler(TextEditorConfigDefaultFontSizeChanged);
				m_TextEditorConfig.HighlightingStyleUpdated += new EventHandler<HighlightingStyleEventArgs>(TextEditorConfigHighlightingStyleUpdated);
			}
		}

		private void TextEditorConfigHighlightingStyleUpdated(object sender, HighlightingStyleEventArgs e)
		{
			// Notifications with null arguments or a null style are ignored.
			if (e != null && e.HighlightingStyle != null)
			{
				TryUpdateHighlightingStyle(new List<IHighlightingStyle>
				{
					e.HighlightingStyle
				});
			}
		}

		/// <summary>
		/// Wraps the updates in Before/AfterHighlightUpdate on both panes. The finally block makes
		/// sure AfterHighlightUpdate still runs if a style update throws. m_DiffControl must
		/// already exist.
		/// </summary>
		private void TryUpdateHighlightingStyle(IEnumerable<IHighlightingStyle> styles)
		{
			m_DiffControl.LeftPane.BeforeHighlightUpdate();
			m_DiffControl.RightPane.BeforeHighlightUpdate();
			try
			{
				foreach (IHighlightingStyle style in styles)
				{
					m_DiffControl.LeftPane.TryUpdateHighlightingStyle(style);
					m_DiffControl.RightPane.TryUpdateHighlightingStyle(style);
				}
			}
			finally
			{
				m_DiffControl.LeftPane.AfterHighlightUpdate();
				m_DiffControl.RightPane.AfterHighlightUpdate();
			}
		}

		private void TextEditorConfigDefaultFontSizeChanged(object sender, EventArgs e)
		{
			m_DiffControl.LeftPane.UpdateFont(m_TextEditorConfig);
			m_DiffControl.RightPane.UpdateFont(m_TextEditorConfig);
		}

		private void TextEditorConfigDefaultFontFamilyChanged(object sender, EventArgs e)
		{
			m_DiffControl.LeftPane.UpdateFont(m_TextEditorConfig);
			m_DiffControl.RightPane.UpdateFont(m_TextEditorConfig);
		}

		private void TextEditorConfigLineNumbersMarginWidthChanged(object sender, EventArgs e)
		{
			m_DiffControl.LeftPane.UpdateMarginWidth(m_TextEditorConfig);
			m_DiffControl.RightPane.UpdateMarginWidth(m_TextEditorConfig);
		}

		private void TextEditorConfigTabSizeChanged(object sender, EventArgs e)
		{
			m_DiffControl.LeftPane.UpdateTabSize(m_TextEditorConfig);
			m_DiffControl.RightPane.UpdateTabSize(m_TextEditorConfig);
		}

		private void TextEditorConfigUseGeneralConfigChanged(object sender, LanguageConfigEventArgs e)
		{
			// The handler reacts only to its own configuration name. It reloads the configuration,
			// which also re-attaches the handlers, and then pushes the result to the panes.
			if (e != null && e.ConfigName == ConfigName)
			{
				LoadConfiguration();
				UpdateConfiguration();
			}
		}

		private void UpdateConfiguration()
		{
			// Before CompareParts this does nothing. On the first call with a control present it
			// loads the configuration, then applies it and all of its highlighting styles to both
			// panes.
			if (m_DiffControl != null)
			{
				if (m_TextEditorConfig == null)
				{
					LoadConfiguration();
				}
				m_DiffControl.LeftPane.UpdateConfiguration(m_TextEditorConfig);
				m_DiffControl.RightPane.UpdateConfiguration(m_TextEditorConfig);
				TryUpdateHighlightingStyle(m_TextEditorConfig.GetHighlightingStyles());
			}
		}

		private void RemoveConfigHandlers()
		{
			if (m_TextEditorConfig != null)
			{
				TextEditorConfig textEditorConfig = m_TextEditorConfig as TextEditorConfig;
				if (textEditorConfig != null)
				{
					TextEditorConfig.UseGeneralConfigChanged -= new EventHandler<LanguageConfigEventArgs>(TextEditorConfigUseGeneralConfigChanged);
				}
				m_TextEditorConfig.TabSizeChanged -= new EventHandler(TextEditorConfigTabSizeChanged);
				m_TextEditorConfig.LineNumbersMarginWidthChanged -= new EventHandler(TextEditorConfigLineNumbersMarginWidthChanged);
				m_TextEditorConfig.FontFamilyChanged -= new EventHandler(TextEditorConfigDefaultFontFamilyChanged);
				m_TextEditorConfig.FontSizeChanged -= new EventHandler(TextEditorConfigDefaultFontSizeChanged);
				m_TextEditorConfig.HighlightingStyleUpdated -= new EventHandler<HighlightingStyleEventArgs>(TextEditorConfigHighlightingStyleUpdated);
			}
		}

		#region Public Methods
		public override PartMode CompareParts()
		{
			DiffViewLines linesLeft;
			DiffViewLines linesRight;
            IList<string> sourceLeft = m_GetSource(m_Left);
			IList<string> sourceRight = m_GetSource(m_Right);
            BLServices.Comparer.CompareSource(sourceLeft, sourceRight, out linesLeft, out linesRight);
			SourceDiffPane bothPane;
			// When editing is enabled, the right side becomes the editable source and the left
			// side the read-only one. Only the second pane receives the edit and original-line
			// callbacks.
			if (base.EditionEnabled)
			{
				EditableSource = m_GetSource(m_Right);
				ReadOnlySource = m_GetSource(m_Left);
				bothPane = new SourceDiffPane(UpdatePartContent, GetOriginalSourceLine);
			}
			else
			{
				bothPane = new SourceDiffPane();
			}
			SourceDiffPane leftPane = new SourceDiffPane();
			m_DiffControl = new DiffControl<SourceDiffPane>(leftPane, bothPane, true);
			m_DiffControl.Dock = DockStyle.Fill;
			m_DiffControl.Dock = DockStyle.Fill;
			this.UpdatePanesSyntax();
			this.UpdateConfiguration();
			// Each pane is filled on its own background thread, and both threads are joined, so
			// CompareParts returns only after both panes hold their lines.
			Thread leftThread = LoadLines(leftPane, linesLeft);
			Thread thread2 = LoadLines(bothPane, linesRight);
			leftThread.Join();
			thread2.Join();
			m_DiffControl.ResumeLayout(false);
			// The result is DiffSimple if any left line differs from EqualTexts, and DiffEqual
			// otherwise. For example, two identical or two empty sources give DiffEqual.
			return linesLeft.Any((DiffViewLine l) => l.LineType != DiffViewLineType.EqualTexts) ? PartMode.DiffSimple : PartMode.DiffEqual;
		}

		/// <summary>
		/// The editable pane calls this after an edit. It copies the new lines, re-diffs the panes
		/// only when asked, and saves the text into the part. For example, the lines ["a","b"] are
		/// saved as "a\nb".
		/// </summary>
		private void UpdatePartContent(bool reloadEditors, IList<string> newEditableSource, IList<string> newPartSource)
		{
			EditableSource = newEditableSource.ToList();
			if (reloadEditors)
			{
				UpdateEditors();
			}
			IGxDocumentPart editableDocumentPart = EditableDocumentPart;
			if (editableDocumentPart != null && editableDocumentPart.Part is ISource)
			{
				((ISource)editableDocumentPart.Part).Source = string.Join("\n", newPartSource);
			}
		}

		/// <summary>
		/// Original lines are read from the read-only pane, which holds the unedited side.
		/// </summary>
		private string GetOriginalSourceLine(int lineNumber)
		{
			return ReadOnlyPane.DiffPane.GetSourceLine(lineNumber);
		}

		private void UpdateEditors()
		{
			DiffViewLines linesRight, linesLeft;
			// The diff runs read-only first and editable second, so linesLeft belongs to the
			// read-only pane. The panes are reloaded only when both exist.
			BLServices.Comparer.CompareSource(ReadOnlySource, EditableSource, out linesLeft, out linesRight);
			if (EditablePane != null && ReadOnlyPane != null)
			{
				Thread thread = LoadLines(ReadOnlyPane, linesLeft);
				Thread thread2 = LoadLines(EditablePane, linesRight);
				thread.Join();
				thread2.Join();
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Assigns the lines on a background thread. The caller must Join the returned thread
		/// before it relies on the pane's contents.
		/// </summary>
		private static Thread LoadLines(SourceDiffPane pane, DiffViewLines lines)
		{
			return RunThread(() => { pane.Lines = lines; });
		}

        private static Thread RunThread(ThreadStart task)
        {
            var thread = new Thread(task);
            thread.Name = "SourceDiffView";
            // Background threads do not keep the process alive if a load is still running at exit.
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }
		#endregion

		public override void Release()
		{
			// The handlers are removed before the configuration is dropped, so later configuration
			// events no longer reach this view or its disposed control.
			RemoveConfigHandlers();
			m_TextEditorConfig = null;
			if (m_DiffControl != null)
			{
				m_DiffControl.Release();
				m_DiffControl.Dispose();
				m_DiffControl = null;
			}
		}

		public override void SwapSides()
		{
			TViewed left = m_Left;
			m_Left = m_Right;
			m_Right = left;
			if (m_DiffControl != null)
			{
				m_DiffControl.SwapSides();
			}
			// Once the fields are swapped, toggling the flag keeps EditableDocumentPart on the
			// same part. After one swap that part sits in m_Left, which now holds the former right
			// part.
			m_IsSwapped = !m_IsSwapped;
		}

		public override void OnColorChanged()
		{
			if (m_DiffControl != null)
			{
				m_DiffControl.OnColorChanged();
			}
		}

		/// <summary>
		/// Set in CompareParts only when editing is enabled, and replaced by UpdatePartContent
		/// after each edit.
		/// </summary>
		private IList<string> EditableSource { get; set; }
		private IList<string> ReadOnlySource { get; set; }

		private SourceDiffPane EditablePane
		{
			get { return m_IsSwapped ? m_DiffControl.LeftPane : m_DiffControl.RightPane; }
		}

		private SourceDiffPane ReadOnlyPane
		{
			get { return !m_IsSwapped ? m_DiffControl.LeftPane : m_DiffControl.RightPane; }
		}

		private IGxDocumentPart EditableDocumentPart
		{
			// The as-cast yields null when TViewed is not an IGxDocumentPart, and
			// UpdatePartContent then skips the write-back.
			get { return (m_IsSwapped ? m_Left : m_Right) as IGxDocumentPart; }
		}
	}
}
