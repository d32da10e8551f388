using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Location;

namespace Jalnora.FrameworkDE.Text
{
	/// <summary>
	/// A text editor control that stands on its own: a syntax editor under a small tool strip
	/// whose two buttons turn outlining and smart indent on and off in the editor's configuration.
	/// The configuration is the one TextEditorConfigManager keeps under ConfigName.
	/// </summary>
	public class StandaloneTextEditor : UserControl, ICommandTarget
	{
		protected BaseSyntaxEditor m_SyntaxEditor;

		protected ILanguageConfig m_TextEditorConfig;

		private readonly ToolStrip m_ToolStrip;
		private readonly ToolStripButton m_OutliningButton;
		private readonly ToolStripButton m_SmartIndentButton;
		private string m_ConfigName;
		private readonly Timer m_ValidationTimer;
		private IToken m_CurrentCursorOverToken;

		/// <summary>
		/// Whether the select-variables command is offered; a derived editor sets it once it knows.
		/// </summary>
		protected bool m_SelectVariablesState;
		protected bool m_SelectVariablesStateUpToDate;

		public StandaloneTextEditor()
			: this(TextEditorConfig.GeneralConfigName, null)
		{
		}

		public StandaloneTextEditor(string configName, string categoryKey)
		{
			CategoryKey = categoryKey;

			m_SyntaxEditor = new BaseSyntaxEditor();
			m_SyntaxEditor.Dock = DockStyle.Fill;

			m_OutliningButton = new ToolStripButton("Outlining");
			m_OutliningButton.CheckOnClick = true;
			m_OutliningButton.CheckedChanged += OutliningButton_CheckedChanged;
			m_SmartIndentButton = new ToolStripButton("Smart indent");
			m_SmartIndentButton.CheckOnClick = true;
			m_SmartIndentButton.CheckedChanged += SmartIndentButton_CheckedChanged;

			m_ToolStrip = new ToolStrip(m_OutliningButton, m_SmartIndentButton);
			m_ToolStrip.Dock = DockStyle.Top;
			m_ToolStrip.GripStyle = ToolStripGripStyle.Hidden;

			Controls.Add(m_SyntaxEditor);
			Controls.Add(m_ToolStrip);

			ConfigName = configName;

			m_SyntaxEditor.SelectionChanged += delegate { UpdateCurrentCursorOverToken(); };
			m_SyntaxEditor.DocumentTextChanged += delegate { UpdateCurrentCursorOverToken(); };
			m_SyntaxEditor.ViewMouseHover += delegate(object sender, EditorViewMouseEventArgs e) { CurrentMouseOverToken = e.HitTestResult != null ? e.HitTestResult.Token : null; };
			m_SyntaxEditor.Enter += delegate { LongTermUIValidations(); };

			// The text is validated again every second while the editor lives.
			m_ValidationTimer = new Timer();
			m_ValidationTimer.Interval = 1000;
			m_ValidationTimer.Tick += delegate { PerfomValidations(); };
			m_ValidationTimer.Start();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_ValidationTimer.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// A syntax error found in the text, shown as a span indicator over its range.
		/// </summary>
		public class SyntaxErrorItem
		{
			public SyntaxErrorItem(TextRange textRange, string message)
			{
				TextRange = textRange;
				Message = message;
			}

			public TextRange TextRange { get; private set; }

			public string Message { get; private set; }
		}

		public BaseSyntaxEditor SyntaxEditor
		{
			get { return m_SyntaxEditor; }
		}

		/// <summary>
		/// The token the caret is on (the one just before it when the caret follows a word).
		/// </summary>
		public IToken CurrentCursorOverToken
		{
			get { return m_CurrentCursorOverToken; }
		}

		/// <summary>
		/// Raised when the caret moves onto another token or the token under it changes.
		/// </summary>
		public event EventHandler CurrentCursorOverTokenChanged;

		/// <summary>
		/// The object the token under the caret names; null when it names none.
		/// </summary>
		public object CurrentCursorOverObject { get; set; }

		/// <summary>
		/// The token under the mouse when it last rested over the text.
		/// </summary>
		public IToken CurrentMouseOverToken { get; private set; }

		/// <summary>
		/// The object selected in the editor: the one under the caret.
		/// </summary>
		public object SelectedObject
		{
			get { return CurrentCursorOverObject; }
		}

		private void UpdateCurrentCursorOverToken()
		{
			Document document = m_SyntaxEditor.Document;
			int offset = m_SyntaxEditor.SelectedView.Selection.EndOffset;
			IToken token = document.Tokens.GetTokenAtOffset(offset);
			if ((token.IsWhitespace || token.IsDocumentEnd) && offset > 0)
				token = document.Tokens.GetTokenAtOffset(offset - 1);

			IToken previous = m_CurrentCursorOverToken;
			if (previous != null && previous.Key == token.Key && previous.StartOffset == token.StartOffset && previous.EndOffset == token.EndOffset)
				return;
			m_CurrentCursorOverToken = token;
			CurrentCursorOverObject = CalculateCurrentOverObject(token);
			if (CurrentCursorOverTokenChanged != null)
				CurrentCursorOverTokenChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// The object a token names, looked up by the token's text.
		/// </summary>
		public virtual object CalculateCurrentOverObject(IToken token)
		{
			if (token == null || token.IsWhitespace || token.IsDocumentEnd)
				return null;
			return CalculateCurrentOverObject(m_SyntaxEditor.Document.GetTokenText(token));
		}

		/// <summary>
		/// The knowledge base object a name refers to. A plain text editor belongs to no object
		/// whose names it could look up, so it finds none; derived editors resolve names.
		/// </summary>
		protected virtual KBObject CalculateCurrentOverObject(string text)
		{
			return null;
		}

		/// <summary>
		/// Moves the caret to a text position (line and character from 1) and selects its length.
		/// </summary>
		protected virtual bool GoToPosition(IPosition position)
		{
			TextPosition textPosition = position as TextPosition;
			if (textPosition == null)
				return false;
			DocumentLineCollection lines = m_SyntaxEditor.Document.Lines;
			int line = Math.Max(0, Math.Min(textPosition.Line - 1, lines.Count - 1));
			int start = lines[line].StartOffset + Math.Max(0, textPosition.Char - 1);
			m_SyntaxEditor.SelectedView.Selection.TextRange = new TextRange(start, start + textPosition.SelectionLength);
			return true;
		}

		/// <summary>
		/// The choices the language offers in the context; null when it has no choice manager.
		/// </summary>
		protected IList<ChoiceInfo> GetChoices(string context, ChoiceInfo.ChoiceType type)
		{
			if (LanguageInfo == null || LanguageInfo.ChoiceManager == null)
				return null;
			return LanguageInfo.ChoiceManager.GetChoices(this as ICodeDocument, context, new ChoiceInfo.ChoiceType[] { type });
		}

		#region Validations

		/// <summary>
		/// Runs when the editor gets the focus back, since what the text refers to may have changed
		/// meanwhile.
		/// </summary>
		protected virtual void LongTermUIValidations()
		{
		}

		/// <summary>
		/// Runs every second; the syntax errors shown are cleared for the derived editor to add
		/// the current ones.
		/// </summary>
		protected virtual void PerfomValidations()
		{
			SpanIndicatorLayer layer = m_SyntaxEditor.Document.SpanIndicatorLayers[SyntaxErrorLayerKey];
			if (layer != null)
				layer.Clear();
		}

		private const string SyntaxErrorLayerKey = "SyntaxErrors";

		public void AddSyntaxError(SyntaxErrorItem syntaxError)
		{
			SpanIndicatorLayer layer = m_SyntaxEditor.Document.SpanIndicatorLayers[SyntaxErrorLayerKey];
			if (layer == null)
			{
				layer = new SpanIndicatorLayer(SyntaxErrorLayerKey, 1000);
				m_SyntaxEditor.Document.SpanIndicatorLayers.Add(layer);
			}
			SyntaxErrorSpanIndicator indicator = new SyntaxErrorSpanIndicator();
			indicator.Tag = syntaxError.Message;
			layer.Add(indicator, syntaxError.TextRange);
		}

		/// <summary>
		/// Runs after the whole document has been smart indented; indented tells whether anything
		/// changed.
		/// </summary>
		protected virtual void OnSmartIndentedAllDocument(bool indented)
		{
		}

		#endregion

		#region Drag and drop

		/// <summary>
		/// The name a dropped object is written with.
		/// </summary>
		protected virtual string GetTypedObjectName(object typedObject)
		{
			return typedObject == null ? string.Empty : typedObject.ToString();
		}

		/// <summary>
		/// The names of the objects joined by the separator; objects without a name are skipped.
		/// </summary>
		protected string GetTypedObjectsNames(IEnumerable typedObjects, string separator)
		{
			StringBuilder names = new StringBuilder();
			foreach (object typedObject in typedObjects)
			{
				string name = GetTypedObjectName(typedObject);
				if (string.IsNullOrEmpty(name))
					continue;
				if (names.Length > 0)
					names.Append(separator);
				names.Append(name);
			}
			return names.ToString();
		}

		/// <summary>
		/// Drops the data at the caret as if it had been dragged there, through the language's drag
		/// and drop manager, and puts the text it gives in place of the selection; false when the
		/// language has none or gives nothing.
		/// </summary>
		protected bool SimulateDropAtCursor(IDataObject data, DragDropOption option)
		{
			if (LanguageInfo == null || LanguageInfo.DragDropManager == null)
				return false;
			System.Drawing.Rectangle caret = m_SyntaxEditor.SelectedView.GetCharacterBounds(m_SyntaxEditor.SelectedView.Selection.EndOffset);
			System.Drawing.Point point = m_SyntaxEditor.PointToScreen(caret.Location);
			DragEventArgs e = new DragEventArgs(data, 0, point.X, point.Y, DragDropEffects.Copy, DragDropEffects.Copy);
			DropResult result = LanguageInfo.DragDropManager.PerformDrop(e, new string[] { DataFormats.Text }, this as ICodeDocument, option);
			if (result == null)
				return false;
			if (result.Data is string)
				m_SyntaxEditor.SelectedView.ReplaceSelectedText(DocumentModificationType.UserAction, (string)result.Data);
			return true;
		}

		/// <summary>
		/// Lets the user pick attributes, variables or domains (as the filter says); false when
		/// nothing is picked.
		/// </summary>
		protected bool SelectAttVarDomDialog(string title, string action, TypedObjectKind filter, out IEnumerable selObjects)
		{
			selObjects = null;
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.MultiSelection = true;
			info.DialogTitle = title;
			info.DialogAction = action;
			info.Filter = filter;
			IList<object> objs = Jalnora.Architecture.Common.Services.Services.GetService<ISelectAttributeVariableService>().SelectAttributeVariable(info);
			if (objs == null || objs.Count == 0)
				return false;
			selObjects = objs;
			return true;
		}

		#endregion

		/// <summary>
		/// Key of the options category this editor's settings belong to; null for none.
		/// </summary>
		public string CategoryKey { get; private set; }

		/// <summary>
		/// Setting the name loads that configuration (a default one when none was saved) and shows
		/// its outlining and smart indent state on the buttons.
		/// </summary>
		public string ConfigName
		{
			get { return m_ConfigName; }
			set
			{
				m_ConfigName = value;
				m_TextEditorConfig = TextEditorConfigManager.LoadConfiguration(value, new GeneralConfigInitializer());
				m_OutliningButton.Checked = m_TextEditorConfig.OutliningEnabled;
				m_SmartIndentButton.Checked = m_TextEditorConfig.SmartIndentEnabled;
			}
		}

		/// <summary>
		/// The language the text is written in; null for plain text.
		/// </summary>
		public ILanguageInfo LanguageInfo { get; set; }

		public string Source
		{
			get { return m_SyntaxEditor.Document.Text; }
			set { m_SyntaxEditor.Document.Text = value; }
		}

		public bool Modified
		{
			get { return m_SyntaxEditor.Document.Modified; }
			set { m_SyntaxEditor.Document.Modified = value; }
		}

		public bool ReadOnly
		{
			get { return m_SyntaxEditor.Document.ReadOnly; }
			set { m_SyntaxEditor.Document.ReadOnly = value; }
		}

		public bool OutliningButtonVisible
		{
			get { return m_OutliningButton.Available; }
			set { m_OutliningButton.Available = value; }
		}

		public bool SmartIndentButtonVisible
		{
			get { return m_SmartIndentButton.Available; }
			set { m_SmartIndentButton.Available = value; }
		}

		/// <summary>
		/// This editor opens no IntelliPrompt popup (member list or quick info), so none is ever
		/// shown.
		/// </summary>
		public bool HasIntelliPromptVisible
		{
			get { return false; }
		}

		public void HideAllIntelliPrompt()
		{
		}

		private void OutliningButton_CheckedChanged(object sender, EventArgs e)
		{
			m_TextEditorConfig.OutliningEnabled = m_OutliningButton.Checked;
			m_SyntaxEditor.Document.Outlining.Mode = m_OutliningButton.Checked ? OutliningMode.Automatic : OutliningMode.None;
		}

		private void SmartIndentButton_CheckedChanged(object sender, EventArgs e)
		{
			m_TextEditorConfig.SmartIndentEnabled = m_SmartIndentButton.Checked;
		}

		#region ICommandTarget Members

		public virtual bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return ExecCommand(cmdKey, cmdData);
		}

		public virtual bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return QueryCommandState(cmdKey, cmdData, ref status);
		}

		/// <summary>
		/// The plain editor runs no command of its own; the caller's chain goes on.
		/// </summary>
		protected virtual bool ExecCommand(CommandKey cmdKey, CommandData commandData)
		{
			return false;
		}

		/// <summary>
		/// The plain editor answers only for select-variables, once a derived editor has set
		/// m_SelectVariablesState.
		/// </summary>
		protected virtual bool QueryCommandState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.IxroRen.SelectVariables && m_SelectVariablesStateUpToDate)
			{
				status.Enable(m_SelectVariablesState);
				return true;
			}
			return false;
		}

		#endregion
	}
}
