/*
 * Abstract syntax-editor base that links typed source text to a variables part supplied by
 * subclasses through GetVariablesPart, GetPart and AddVariable. Tokens keyed as variables, or
 * open-rule tokens styled as variables, are recognised, named without the leading '&', and looked
 * up in that part. The add, select, paste and references commands for variables are handled in
 * QueryCommandState and ExecCommand, and anything unhandled falls back to the base editor. Text
 * changes set a modified flag that PerfomValidations consumes to rerun a lazily created syntax
 * validator. TextAutoDefineByName watches the cursor token, tracks a candidate while it sits on an
 * unknown variable, and tries to define it with a default type once the cursor leaves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Text;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Location;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.Variables;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.UI.Common.Properties;
using Jalnora.Common.Framework.Selection;

using ActiproSoftware.SyntaxEditor;


namespace Jalnora.Elderen.UI.Common.Editor
{
	public abstract class GxTextEditor : TextEditorWithEvents
	{
		private TextAutoDefineByName m_AutoDefineByName;
		private TextSyntaxValidator m_SyntaxValidator;

		public abstract Jalnora.Elderen.Common.Parts.VariablesPart GetVariablesPart(); 
		public abstract Jalnora.Architecture.Common.Objects.KBObjectPart GetPart();
		public abstract bool AddVariable(Jalnora.Elderen.Common.Variable variable);
		/// <summary>
		/// Starts true so the first PerfomValidations call runs the validator even before any text
		/// change.
		/// </summary>
		private bool m_modified = true;

		public GxTextEditor()
		{
			// Text changes mark the source modified, left double clicks select whole variable
			// tokens, and cursor token changes feed auto-definition.
			SyntaxEditor.DocumentTextChanged += new DocumentModificationEventHandler(SyntaxEditor_DocumentTextChanged);
			SyntaxEditor.ViewMouseDown += new EditorViewMouseEventHandler(SyntaxEditor_ViewMouseDown);
			this.CurrentCursorOverTokenChanged += new EventHandler(TextEditor_CurrentCursorOverTokenChanged);
		}

		protected override void Dispose( bool disposing )
		{
			this.CurrentCursorOverTokenChanged -= new EventHandler(TextEditor_CurrentCursorOverTokenChanged);
			base.Dispose( disposing );
		}

		#region Interface

		public Document Document
		{
			get { return SyntaxEditor.Document; }
		}
		public string GetVariableName(IToken varToken)
		{
			// Example: token text "&Total" gives "Total"; TrimStart removes every leading '&', so
			// "&&x" also gives "x".
			return SyntaxEditor.Document.GetTokenText(varToken).TrimStart('&');
		}
		public bool IsVariableToken(IToken token)
		{
			// A null token never qualifies; otherwise either its own key or the variable
			// highlighting style on an open-rule token makes it a variable.
			return 
				(token != null) &&
				((token.Key == "VariableToken") ||
				((token.Key == "OpenRuleToken") && (token.HighlightingStyle.Key == "VariableStyle")));
		}

		/// <summary>
		/// Returns null when the subclass exposes no variables part; otherwise the name looked up
		/// is the token text without its '&amp;' prefix.
		/// </summary>
		protected Variable FindVariable(IToken varToken)
		{
			Jalnora.Elderen.Common.Parts.VariablesPart varsPart = GetVariablesPart();
			if (varsPart == null)
				return null;
			else
				return varsPart.GetVariable(GetVariableName(varToken));
		}

		protected Variable FindVariable(string name)
		{
			Jalnora.Elderen.Common.Parts.VariablesPart varsPart = GetVariablesPart();
			if (varsPart == null)
				return null;
			else
				return varsPart.GetVariable(name);
		}
		#endregion

		#region AutoDefineByName
		/// <summary>
		/// Created on first access, so no auto-define tracker exists until the cursor first changes
		/// token.
		/// </summary>
		protected TextAutoDefineByName AutoDefineByName 
		{ 
			get 
			{ 
				if (m_AutoDefineByName == null)
					m_AutoDefineByName = new TextAutoDefineByName(this);
				return m_AutoDefineByName; 
			}  
		}
		private void TextEditor_CurrentCursorOverTokenChanged(object sender, EventArgs e)
		{
			AutoDefineByName.OnCurrentCursorOverTokenChanged(this.CurrentCursorOverToken, this.CurrentCursorOverObject);
		}
		#endregion

		/// <summary>
		/// The context may be a selection container, whose selected object is used, or the variable
		/// itself; any other context yields null.
		/// </summary>
		protected Variable VariableFromCommandData(CommandData commandData)
		{
			ISelectionContainer selContainer = commandData.Context as ISelectionContainer;
			if (selContainer == null)
				return commandData.Context as Variable;
			else
				return selContainer.SelectedObject as Variable;
		}

		#region Commands handling
		protected override bool QueryCommandState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.TextEditor.AddVariable)
			{
				// AddVariable is enabled by default, including in read-only mode; it is hidden
				// only when the selected object is not an explicitly defined variable and the
				// relevant token is a variable whose lookup finds nothing or an auto-defined
				// entry.
				status.State = CommandState.Enabled;
				if (this.ReadOnly)
					return true;

				Variable varObject = this.SelectedObject as Variable;
				if ((varObject == null) || varObject.IsAutoDefined)
				{
					IToken token;

					// The token comes from the mouse position when the active smart tag is the
					// mouse-over one, otherwise from the cursor; ExecuteAddVariable makes the same
					// choice.
					SmartTag tag = SyntaxEditor.IntelliPrompt.SmartTag.ActiveSmartTag;
					if (tag != null && tag.Key == "SmartTagCurrentMouseOver")
					{
						token = this.CurrentMouseOverToken;
					}
					else
					{
						token = this.CurrentCursorOverToken;
					}

					if (IsVariableToken(token))
					{
						Variable variable = FindVariable(token);
						if ((variable == null) || variable.IsAutoDefined)
							status.State = CommandState.Hidden;
					}
				}
				return true;

			}
			else if (cmdKey == CommandKeys.IxroRen.SelectVariables)
			{
				// Once a variables part exists, both select-variables flags are set to true
				// together before the base query reports the state.
				if (!m_SelectVariablesStateUpToDate && GetVariablesPart() != null)
					m_SelectVariablesStateUpToDate = m_SelectVariablesState = true;

				return base.QueryCommandState(cmdKey, commandData, ref status);
			}
			else if (cmdKey == CommandKeys.Core.References)
			{
				Variable variable = VariableFromCommandData(commandData);
				if (variable != null)
				{
					// Enabled only when the variable has an idBasedOn property value; with no
					// variable the base query decides.
					status.Enable((variable.GetPropertyValue("idBasedOn") != null));
					return true;
				}
			}
			else if (cmdKey == CommandKeys.TextEditor.DefineSelectedObject)
			{
				if (this.CurrentCursorOverToken != null)
				{
					// DefineSelectedObject is hidden on identifier and close-parenthesis tokens.
					if 
					(
						this.CurrentCursorOverToken.Key == "IdentifierToken" ||
						this.CurrentCursorOverToken.Key == "CloseParenthesisToken"
					)
					{
						status.State = CommandState.Hidden;
						return true;
					}
				}
			}

			return base.QueryCommandState (cmdKey, commandData, ref status);
		}

		protected override bool ExecCommand(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.TextEditor.AddVariable)
			{
				return ExecuteAddVariable() != null;
			}
			else if (cmdKey == CommandKeys.IxroRen.SelectVariables)
			{
				IEnumerable selObjects;
				if (SelectAttVarDomDialog(Jalnora.FrameworkDE.Resources.Messages.MMSelectVariablesTitle, Jalnora.FrameworkDE.Resources.Messages.MMSelectVariablesAction, TypedObjectKind.Variable, out selObjects))
				{
					// Non-variable objects from the dialog are dropped; one variable is stored as
					// a single Variable payload, several as a collection of variables.
					List<Variable> l = new List<Variable>();
					foreach (object o in selObjects)
					{
						Variable v = o as Variable;
						if (v != null)
							l.Add(v);
					}
					if (l.Count > 0)
					{
						IDataObject dataObject = new DataObject();
						if (l.Count > 1)
							dataObject.SetData(typeof(ICollection<Variable>), l);
						else
							dataObject.SetData(typeof(Variable), l[0]);

						// If the simulated drop at the cursor fails, the names of all selected
						// objects, separated by newlines, replace the current selection instead.
						if (!SimulateDropAtCursor(dataObject, BaseDragDropManager.DragDropOptions.ObjectName))
						{
							string s = GetTypedObjectsNames(selObjects, "\n");
							if (s != string.Empty)
								this.Document.ReplaceText(DocumentModificationType.IntelliPromptInsert, SyntaxEditor.SelectedView.Selection.TextRange, s);
						}
					}
				}

				// The command counts as handled even when the dialog is cancelled or nothing is
				// inserted.
				return true;
			}
			else if (cmdKey == CommandKeys.Core.Paste)
			{
				// Variables on the clipboard are pasted as their names separated by newlines; any
				// other clipboard content goes to the base paste.
				if (UIServices.Clipboard.HasData<Variable>())
				{
					string s = GetTypedObjectsNames(UIServices.Clipboard.GetData<Variable>(), "\n");
					SyntaxEditor.SelectedView.ReplaceSelectedText(DocumentModificationType.EditorPaste, s);
					return true;
				}
			}
			else if (cmdKey == CommandKeys.Core.References)
			{
				Variable variable = VariableFromCommandData(commandData);
				if (variable != null)
				{
					// The attribute the variable is based on takes priority; the domain is used
					// only without an attribute, and with neither the base handles the command.
					KBObject reference = variable.AttributeBasedOn;
					if (reference == null)
						reference = variable.DomainBasedOn;

					if (reference != null)
					{
						UIServices.CallBrowser.ShowObjectReferences(reference);						
						return true;
					}
				}
			}

			return base.ExecCommand(cmdKey, commandData);
		}

		/// <summary>
		/// Returns null when the token is not a variable, its name is empty or invalid, or the
		/// variable is already explicitly defined.
		/// </summary>
		protected virtual Variable ExecuteAddVariable()
		{
			IToken token;

			SmartTag tag = SyntaxEditor.IntelliPrompt.SmartTag.ActiveSmartTag;
			if (tag != null && tag.Key == "SmartTagCurrentMouseOver")
			{
				token = this.CurrentMouseOverToken;
			}
			else
			{
				token = this.CurrentCursorOverToken;
			}

			Jalnora.Elderen.Common.Parts.VariablesPart varsPart = GetVariablesPart();
			if (!IsVariableToken(token))
				return null;

			string varName = GetVariableName(token);
			if (string.IsNullOrEmpty(varName) || !Variable.IsValidName(varName))
				return null;	// Invalid name

			Variable variable = varsPart.GetVariable(varName);
			if (variable != null && !variable.IsAutoDefined)
				return null;	// Variable already defined

			// A new name becomes a standard variable, a new standard variable, or a plain variable
			// with the default data type, checked in that order, and is appended to the part; an
			// existing auto-defined variable is only promoted to explicit.
			if (variable == null)
			{
				if (Jalnora.Elderen.Common.Parts.Variables.VariableDefinition.IsStandard(varName))
					variable = Jalnora.Elderen.Common.Parts.Variables.VariableDefinition.DefineStandard(varsPart, varName);
				else if (Jalnora.Elderen.Common.Parts.Variables.VariableDefinition.IsNewStandard(varsPart, varName))
					variable = Jalnora.Elderen.Common.Parts.Variables.VariableDefinition.DefineNewStandard(varsPart, varName);
				else
				{
					variable = new Variable(varsPart);
					variable.Name = varName;
					DataType.SetDefault(variable);
				}
				varsPart.Variables.Add(variable);
			}
			else
			{
				variable.IsAutoDefined = false;
			}

			// Notifies the part of the change after either branch.
			varsPart.OnInvalidate();
			this.CurrentCursorOverObject = variable;		// To update the properties
			return variable;
		}

		private void SyntaxEditor_ViewMouseDown(object sender, EditorViewMouseEventArgs e)
		{
			if (e.Cancel)
				return;

			// An even click count with the left button on a variable token, such as a double
			// click, selects the whole token including its '&' and cancels further handling of the
			// click.
			if (e.Clicks % 2 == 0 && e.Button == MouseButtons.Left && e.HitTestResult != null && IsVariableToken(e.HitTestResult.Token))
			{
				e.Cancel = true;
				e.HitTestResult.View.Selection.TextRange = e.HitTestResult.Token.TextRange;
			}
		}

		#endregion

		private void SyntaxEditor_DocumentTextChanged(object sender, DocumentModificationEventArgs e)
		{
			// Only flags the change; the validator itself runs later in PerfomValidations.
			m_modified = true;
		}

		#region PerfomValidations
		protected override void LongTermUIValidations()
		{
			base.LongTermUIValidations ();
			// Forces the next PerfomValidations to rerun the syntax validator even without a text
			// change.
			this.m_modified = true;
		}

		protected override void PerfomValidations()
		{
			base.PerfomValidations ();
			// The validator runs only when the flag is set, and the flag is cleared first; once a
			// validator exists, its errors are re-added to the editor on every call.
			if (this.m_modified)
			{
				this.m_modified = false;
				if (this.m_SyntaxValidator == null)
				{
					this.m_SyntaxValidator = new TextSyntaxValidator(this);
				}
				this.m_SyntaxValidator.Execute(); // Actualiza la lista de errores
			}
			if (this.m_SyntaxValidator != null)
				this.m_SyntaxValidator.AddErrorsToEditor();
		}

		/// <summary>
		/// Checks the syntax again now (as after a change of the text), e.g. once an object the
		/// source names has been defined.
		/// </summary>
		public void EnableSyntaxChecking()
		{
			this.m_modified = true;
			PerfomValidations();
		}
		#endregion
	
		protected override void OnSmartIndentedAllDocument(bool indented)
		{
			base.OnSmartIndentedAllDocument (indented);
			// The status bar message appears only when the document was actually indented.
			if (indented)
				Jalnora.Architecture.UI.Framework.Services.UIServices.StatusBar.DisplayText(Jalnora.Elderen.UI.Common.Properties.Messages.IndentOnDocumentOpenMsg);
		}

		#region Drag and drop onto Text editor
		protected override string GetTypedObjectName(object typedObject)
		{
			ITypedObject typedObj = typedObject as ITypedObject;
			if (typedObj != null)
				return string.Format("{0}{1}", typedObj is Variable ? "&" : string.Empty, typedObj.Name);
			else
				return base.GetTypedObjectName (typedObject);
		}
		#endregion
		#region CursorRect

		internal Rectangle GetCursorRectangle()
		{
			// Returns the bounds of the character at the end offset of the current selection.
			return SyntaxEditor.SelectedView.GetCharacterBounds(SyntaxEditor.SelectedView.Selection.EndOffset);
		}
		#endregion

		public virtual ParserInfo GetParserInfo()
		{
			// Builds the parser info from the subclass's part; subclasses may override.
			return new ParserInfo(this.GetPart());
		}
	}

	#region TextAutoDefineByName
	/// <summary>
	/// Tracks one candidate variable while the cursor stays on an undefined variable token, and
	/// tries to define it when the cursor moves to a non-variable token.
	/// </summary>
	public class TextAutoDefineByName
	{
		private GxTextEditor m_Editor;
		private Variable m_AutoDefiningVariable;

		public TextAutoDefineByName(GxTextEditor editor)
		{
			m_Editor = editor;
		}

		public void OnCurrentCursorOverTokenChanged(IToken token, object overObject)
		{
			// The candidate is created once and then renamed as the token text changes, so typing
			// "&To" and then "&Tot" keeps one candidate named "Tot"; an empty name or a known
			// variable under the cursor discards it.
			if (m_Editor.IsVariableToken(token))
			{
				if (overObject as Variable != null)
					m_AutoDefiningVariable = null;
				else
				{
					string varName = m_Editor.GetVariableName(token);
					if (string.IsNullOrEmpty(varName))
						m_AutoDefiningVariable = null;
					else
					{
						if (m_AutoDefiningVariable == null)
						{
							VariablesPart varsPart = m_Editor.GetVariablesPart();
							if (varsPart != null)
							{
								m_AutoDefiningVariable = new Variable(varName, varsPart);
							}
						}
						else
						{
							// Change the variable name
							m_AutoDefiningVariable.Name = varName;
						}
					}
				}
			}
			else if (m_AutoDefiningVariable != null)
			{
				// Leaving the variable token attempts definition and clears the candidate whether
				// or not that succeeds.
				VariablesPart varsPart = m_Editor.GetVariablesPart();

				AutoDefineVariable(varsPart, m_AutoDefiningVariable);
				m_AutoDefiningVariable = null;
			}
		}

		/// <summary>
		/// Does nothing in read-only mode, for an empty or invalid name, when CheckDefault on the
		/// part is true, or when the name already exists; standard names take their standard
		/// definition without the auto-defined mark, others need DataType.SetDefault to succeed,
		/// and each resulting variable is handed to the subclass through AddVariable.
		/// </summary>
		private bool AutoDefineVariable(VariablesPart varsPart, Variable candidateVariable)
		{
			if (m_Editor.ReadOnly)
				return false;

			if (!string.IsNullOrEmpty(candidateVariable.Name) && Variable.IsValidName(candidateVariable.Name) && !KBObjectHelper.CheckDefault(varsPart))
			{
				if (varsPart.GetVariable(candidateVariable.Name) == null)
				{
					if (Jalnora.Elderen.Common.Parts.Variables.VariableDefinition.IsStandard(candidateVariable.Name))
						candidateVariable = Jalnora.Elderen.Common.Parts.Variables.VariableDefinition.DefineStandard(varsPart, candidateVariable.Name);
					else
						if (DataType.SetDefault(candidateVariable))
					{
						candidateVariable.IsAutoDefined = true;
					}
					else
					{
						// Can't be defined.
						candidateVariable = null;
					}

					if (candidateVariable != null)
					{
						m_Editor.AddVariable(candidateVariable);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Scans every document token and attempts auto-definition for each variable name the part
		/// does not yet contain, subject to the same checks as cursor-driven definition.
		/// </summary>
		public void AutoDefineUndefinedVariables()
		{
			VariablesPart varsPart = m_Editor.GetVariablesPart();

			TokenCollection tokens = m_Editor.Document?.Tokens;
			if (tokens != null)
			{
				foreach (IToken token in tokens)
				{
					if (m_Editor.IsVariableToken(token))
					{
						string varName = m_Editor.GetVariableName(token);
						if (!string.IsNullOrEmpty(varName))
						{
							if (varsPart.GetVariable(varName) == null)
							{
								Variable candidateVariable = new Variable(varName, varsPart);
								AutoDefineVariable(varsPart, candidateVariable);
							}
						}
					}
				}
			}
		}
	}
	#endregion
}
