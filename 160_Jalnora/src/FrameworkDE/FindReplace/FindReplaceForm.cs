/*
 * Shows a find/replace dialog that copies an IFindReplaceOptions object into its controls and
 * back, and hands each action to UIServices.FindReplace along with the target. Setting Options
 * does three things: it rebuilds the search-type list, enables controls according to the
 * AllowChange_ flags, and loads the stored values. Each action button first writes the controls
 * back into that same options object, then calls Find, Replace, ReplaceAll or MarkAll. The find
 * box draws its suggestions from FindForm.FindTextOptions, which Find adds to. The status bar is
 * set to "Ready" on construction, on visibility changes and on close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using ActiproSoftware.WinUICore;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.FindReplace
{
	public class FindReplaceForm : Jalnora.Architecture.UI.Framework.Services.FindReplaceForm
	{
		/// <summary>
		/// Passed unchanged to every UIServices.FindReplace call; the form itself never reads it.
		/// </summary>
		private readonly FindReplaceAction		actionTarget;
		/// <summary>
		/// The caller's options instance, whose properties UpdateOptionsFromControls overwrites
		/// before each action. It stays null if the constructor receives null, because the Options
		/// setter ignores null.
		/// </summary>
		private IFindReplaceOptions		options;

		// UI controls
		#region Area Definition
		private System.Windows.Forms.TextBox findTextBox;
		private System.Windows.Forms.Button findButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox searchTypeCheckBox;
		private System.Windows.Forms.ComboBox searchTypeDropDownList;
		private System.Windows.Forms.CheckBox matchCaseCheckBox;
		private System.Windows.Forms.CheckBox matchWholeWordCheckBox;
		private System.Windows.Forms.CheckBox searchUpCheckBox;
		private System.Windows.Forms.Button replaceButton;
		private System.Windows.Forms.Button replaceAllButton;
		private System.Windows.Forms.Button markAllButton;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox replaceTextBox;
		private System.Windows.Forms.CheckBox markWithCheckBox;
		private System.Windows.Forms.CheckBox searchInSelectionCheckBox;
		private System.Windows.Forms.CheckBox searchHiddenTextCheckBox;
		private System.Windows.Forms.Button findInsertButton;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.TableLayoutPanel tblOptions;
		private System.Windows.Forms.TableLayoutPanel tblActions;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		#endregion // Definition

		private readonly Container components = null;

		public FindReplaceForm(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			// Must run before Options is set, because UpdateControlsFromOptions reads and writes
			// the controls created here.
			InitializeComponent();

			this.actionTarget = actionTarget;
			// Goes through the property setter so the controls are filled from the options right
			// away.
			this.Options = options;

			findTextBox.AutoCompleteMode = AutoCompleteMode.Suggest;
			findTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
			// The collection is shared with FindForm, so texts searched here also appear as
			// suggestions wherever that collection is used.
			findTextBox.AutoCompleteCustomSource = Jalnora.FrameworkDE.FindReplace.FindForm.FindTextOptions;

			UIServices.StatusBar.GetStatusBar().SetText("Ready");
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
		/// markWithCheckBox and searchHiddenTextCheckBox start checked here, but the Options setter
		/// runs afterwards and overwrites both. Enter triggers findButton (AcceptButton) and Escape
		/// triggers closeButton (CancelButton).
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindReplaceForm));
			this.findTextBox = new System.Windows.Forms.TextBox();
			this.findButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.searchTypeCheckBox = new System.Windows.Forms.CheckBox();
			this.searchTypeDropDownList = new System.Windows.Forms.ComboBox();
			this.matchCaseCheckBox = new System.Windows.Forms.CheckBox();
			this.matchWholeWordCheckBox = new System.Windows.Forms.CheckBox();
			this.searchUpCheckBox = new System.Windows.Forms.CheckBox();
			this.replaceButton = new System.Windows.Forms.Button();
			this.replaceAllButton = new System.Windows.Forms.Button();
			this.markAllButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.replaceTextBox = new System.Windows.Forms.TextBox();
			this.markWithCheckBox = new System.Windows.Forms.CheckBox();
			this.searchInSelectionCheckBox = new System.Windows.Forms.CheckBox();
			this.searchHiddenTextCheckBox = new System.Windows.Forms.CheckBox();
			this.findInsertButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.tblOptions = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tblActions = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.grpOptions.SuspendLayout();
			this.tblOptions.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tblActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// findTextBox
			// 
			resources.ApplyResources(this.findTextBox, "findTextBox");
			this.findTextBox.Name = "findTextBox";
			this.findTextBox.TextChanged += new System.EventHandler(this.findTextBox_TextChanged);
			// 
			// findButton
			// 
			resources.ApplyResources(this.findButton, "findButton");
			this.findButton.Name = "findButton";
			this.findButton.Click += new System.EventHandler(this.findButton_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// searchTypeCheckBox
			// 
			resources.ApplyResources(this.searchTypeCheckBox, "searchTypeCheckBox");
			this.tblOptions.SetColumnSpan(this.searchTypeCheckBox, 2);
			this.searchTypeCheckBox.Name = "searchTypeCheckBox";
			this.searchTypeCheckBox.CheckedChanged += new System.EventHandler(this.searchTypeCheckBox_CheckedChanged);
			// 
			// searchTypeDropDownList
			// 
			resources.ApplyResources(this.searchTypeDropDownList, "searchTypeDropDownList");
			this.tblOptions.SetColumnSpan(this.searchTypeDropDownList, 2);
			this.searchTypeDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.searchTypeDropDownList.Name = "searchTypeDropDownList";
			// 
			// matchCaseCheckBox
			// 
			resources.ApplyResources(this.matchCaseCheckBox, "matchCaseCheckBox");
			this.matchCaseCheckBox.Name = "matchCaseCheckBox";
			// 
			// matchWholeWordCheckBox
			// 
			resources.ApplyResources(this.matchWholeWordCheckBox, "matchWholeWordCheckBox");
			this.matchWholeWordCheckBox.Name = "matchWholeWordCheckBox";
			// 
			// searchUpCheckBox
			// 
			resources.ApplyResources(this.searchUpCheckBox, "searchUpCheckBox");
			this.searchUpCheckBox.Name = "searchUpCheckBox";
			// 
			// replaceButton
			// 
			resources.ApplyResources(this.replaceButton, "replaceButton");
			this.replaceButton.Name = "replaceButton";
			this.replaceButton.Click += new System.EventHandler(this.replaceButton_Click);
			// 
			// replaceAllButton
			// 
			resources.ApplyResources(this.replaceAllButton, "replaceAllButton");
			this.replaceAllButton.Name = "replaceAllButton";
			this.replaceAllButton.Click += new System.EventHandler(this.replaceAllButton_Click);
			// 
			// markAllButton
			// 
			resources.ApplyResources(this.markAllButton, "markAllButton");
			this.markAllButton.Name = "markAllButton";
			this.markAllButton.Click += new System.EventHandler(this.markAllButton_Click);
			// 
			// closeButton
			// 
			resources.ApplyResources(this.closeButton, "closeButton");
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Name = "closeButton";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// replaceTextBox
			// 
			resources.ApplyResources(this.replaceTextBox, "replaceTextBox");
			this.replaceTextBox.Name = "replaceTextBox";
			// 
			// markWithCheckBox
			// 
			resources.ApplyResources(this.markWithCheckBox, "markWithCheckBox");
			this.markWithCheckBox.Checked = true;
			this.markWithCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.markWithCheckBox.Name = "markWithCheckBox";
			// 
			// searchInSelectionCheckBox
			// 
			resources.ApplyResources(this.searchInSelectionCheckBox, "searchInSelectionCheckBox");
			this.searchInSelectionCheckBox.Name = "searchInSelectionCheckBox";
			// 
			// searchHiddenTextCheckBox
			// 
			resources.ApplyResources(this.searchHiddenTextCheckBox, "searchHiddenTextCheckBox");
			this.searchHiddenTextCheckBox.Checked = true;
			this.searchHiddenTextCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.searchHiddenTextCheckBox.Name = "searchHiddenTextCheckBox";
			// 
			// findInsertButton
			// 
			resources.ApplyResources(this.findInsertButton, "findInsertButton");
			this.findInsertButton.Name = "findInsertButton";
			this.findInsertButton.Click += new System.EventHandler(this.findInsertButton_Click);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.replaceTextBox, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.grpOptions, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tblActions, 0, 5);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// grpOptions
			// 
			resources.ApplyResources(this.grpOptions, "grpOptions");
			this.grpOptions.Controls.Add(this.tblOptions);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.TabStop = false;
			// 
			// tblOptions
			// 
			resources.ApplyResources(this.tblOptions, "tblOptions");
			this.tblOptions.Controls.Add(this.matchCaseCheckBox, 0, 0);
			this.tblOptions.Controls.Add(this.searchTypeDropDownList, 0, 4);
			this.tblOptions.Controls.Add(this.markWithCheckBox, 1, 2);
			this.tblOptions.Controls.Add(this.searchTypeCheckBox, 0, 3);
			this.tblOptions.Controls.Add(this.searchInSelectionCheckBox, 1, 1);
			this.tblOptions.Controls.Add(this.searchHiddenTextCheckBox, 1, 0);
			this.tblOptions.Controls.Add(this.matchWholeWordCheckBox, 0, 1);
			this.tblOptions.Controls.Add(this.searchUpCheckBox, 0, 2);
			this.tblOptions.Name = "tblOptions";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.findTextBox, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.findInsertButton, 1, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// tblActions
			// 
			resources.ApplyResources(this.tblActions, "tblActions");
			this.tblActions.Controls.Add(this.findButton, 0, 0);
			this.tblActions.Controls.Add(this.replaceButton, 1, 0);
			this.tblActions.Controls.Add(this.replaceAllButton, 1, 1);
			this.tblActions.Controls.Add(this.markAllButton, 0, 1);
			this.tblActions.Controls.Add(this.closeButton, 1, 2);
			this.tblActions.Name = "tblActions";
			// 
			// FindReplaceForm
			// 
			this.AcceptButton = this.findButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindReplaceForm";
			this.ShowInTaskbar = false;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			this.tblOptions.ResumeLayout(false);
			this.tblOptions.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tblActions.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void findButton_Click(object sender, EventArgs e)
		{
			// Copies the controls first so that FindText, added to the suggestion list next, is
			// the text currently typed.
			UpdateOptionsFromControls();
			// Add Find option to FindTextOptions (if not present).
			Jalnora.FrameworkDE.FindReplace.FindForm.FindTextOptions.Add(this.options.FindText);

			UIServices.FindReplace.Find(actionTarget, options);
		}

		private void findTextBox_TextChanged(object sender, EventArgs e)
		{
			// Only buttons whose action type is allowed are touched. For example, with
			// AllowedActionTypes = Find|Replace, clearing the box disables Find and Replace and
			// leaves Replace All and Mark All as they were.
			Boolean ok = this.findTextBox.Text.Length > 0;
			if ((this.options.AllowedActionTypes & FindReplaceActionType.Find) == FindReplaceActionType.Find)
				this.findButton.Enabled = ok;
			if ((this.options.AllowedActionTypes & FindReplaceActionType.Replace) == FindReplaceActionType.Replace)
				this.replaceButton.Enabled = ok;
			if ((this.options.AllowedActionTypes & FindReplaceActionType.ReplaceAll) == FindReplaceActionType.ReplaceAll)
				this.replaceAllButton.Enabled = ok;
			if ((this.options.AllowedActionTypes & FindReplaceActionType.MarkAll) == FindReplaceActionType.MarkAll)
				this.markAllButton.Enabled = ok;
		}

		private void markAllButton_Click(object sender, EventArgs e)
		{
			UpdateOptionsFromControls();
			UIServices.FindReplace.MarkAll(actionTarget, options);
		}

		private void findInsertButton_Click(object sender, System.EventArgs e)
		{
			// Built fresh on every click. Each item carries the pattern fragment that
			// menuItem_Click inserts through its Tag.
			OwnerDrawContextMenu contextMenu = new OwnerDrawContextMenu();

			// Special entries
			if (Messages.FindReplaceSearchTypeRE.Equals(this.searchTypeDropDownList.SelectedItem))
			{
				// Regular-expression fragments, used when the drop-down's selected item equals the
				// RE message string.
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOdAnySingleCharacter_re, -1, new EventHandler(this.menuItem_Click), Shortcut.None, ".")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOaZeroOrMore, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "*")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOpOneOrMore, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "+")); 

				contextMenu.MenuItems.Add(new OwnerDrawMenuItem("-"));
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOcBeginningOfLine, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "^")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOsEndOfLine, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "$")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObbWordBoundary, -1, new EventHandler(this.menuItem_Click), Shortcut.None, @"\b")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObsWhiteSpace, -1, new EventHandler(this.menuItem_Click), Shortcut.None, @"\s")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObnLineBreak, -1, new EventHandler(this.menuItem_Click), Shortcut.None, @"\n")); 

				contextMenu.MenuItems.Add(new OwnerDrawMenuItem("-"));
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOsibAnyOneCharacterInTheSet, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[ ]")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOcibAnyOneCharacterNotInTheSet_re, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[^ ]")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOvOr, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "|")); 

				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObbEscapeSpecialCharacter, -1, new EventHandler(this.menuItem_Click), Shortcut.None, @"\"));
			}
			else if (Messages.FindReplaceSearchTypeWildcards.Equals(this.searchTypeDropDownList.SelectedItem))
			{
				// Wildcard fragments. If neither type is selected, the menu stays empty and is not
				// shown.
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOaZeroOrMoreOfAnyCharacter, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "*")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOqAnySingleCharacter_wc, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "?")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOhAnySingleDigit, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "#")); 

				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOsibAnyOneCharacterInTheSet, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[ ]")); 
				contextMenu.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOeAnyOneCharacterNotInTheSet_wc, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[! ]")); 
			}

			// Display Context Menu
			if (contextMenu.MenuItems.Count > 0)
			{
				// Show the context menu
				contextMenu.Show(this.findInsertButton, new System.Drawing.Point(this.findInsertButton.ClientRectangle.Right, this.findInsertButton.ClientRectangle.Top));
			}
		}

		private void menuItem_Click(object sender, System.EventArgs e)
		{
			// Replaces the current selection in the find box, or inserts at the caret if nothing
			// is selected. Multi-character tags such as "[ ]" are inserted as they stand.
			this.findTextBox.SelectedText = ((OwnerDrawMenuItem) sender).Tag.ToString();
		}

		private void replaceButton_Click(object sender, EventArgs e)
		{
			UpdateOptionsFromControls();
			UIServices.FindReplace.Replace(actionTarget, options);
		}

		private void replaceAllButton_Click(object sender, EventArgs e)
		{
			UpdateOptionsFromControls();
			UIServices.FindReplace.ReplaceAll(actionTarget, options);
		}

		private void searchTypeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Both the insert button and the drop-down need the box checked and at least one
			// allowed type in the list; the drop-down additionally needs AllowChange_SearchType.
			Boolean ok = this.searchTypeCheckBox.Checked && this.searchTypeDropDownList.Items.Count > 0;
			this.findInsertButton.Enabled = ok;
			this.searchTypeDropDownList.Enabled = options.AllowChange_SearchType && ok;
		}

		private void UpdateOptionsFromControls()
		{
			this.options.FindText = this.findTextBox.Text;
			this.options.ReplaceText = this.replaceTextBox.Text;

			this.options.MatchCase = this.matchCaseCheckBox.Checked;
			this.options.MatchWholeWord = this.matchWholeWordCheckBox.Checked;

			this.options.SearchHiddenText = this.searchHiddenTextCheckBox.Checked;
			this.options.SearchInSelection = this.searchInSelectionCheckBox.Checked;
			this.options.SearchUp = this.searchUpCheckBox.Checked;

			// Unchecked gives Normal whatever the drop-down shows. Checked with the RE entry gives
			// RegularExpression. Checked with anything else, including no selection, gives
			// Wildcards.
			if (!this.searchTypeCheckBox.Checked)
				this.options.SearchType = FindReplaceSearchType.Normal;
			else if (Messages.FindReplaceSearchTypeRE.Equals(this.searchTypeDropDownList.SelectedItem))
				this.options.SearchType = FindReplaceSearchType.RegularExpression;
			else
				this.options.SearchType = FindReplaceSearchType.Wildcards;

			this.options.MarkWithBookmarks = this.markWithCheckBox.Checked;
		}

		private void UpdateControlsFromOptions()
		{
			// Rebuilt on every options assignment, RE first and then Wildcards. That order decides
			// which entry index 0 selects below.
			this.searchTypeDropDownList.Items.Clear();
			if ((this.options.AllowedSearchTypes & FindReplaceSearchType.RegularExpression) == FindReplaceSearchType.RegularExpression)
				this.searchTypeDropDownList.Items.Add(Messages.FindReplaceSearchTypeRE);
			if ((this.options.AllowedSearchTypes & FindReplaceSearchType.Wildcards) == FindReplaceSearchType.Wildcards)
				this.searchTypeDropDownList.Items.Add(Messages.FindReplaceSearchTypeWildcards);

			// SearchType
			this.searchTypeDropDownList.Enabled = this.searchTypeCheckBox.Enabled = (options.AllowChange_SearchType && this.searchTypeDropDownList.Items.Count > 0);

			// Enabled
			this.findTextBox.Enabled = options.AllowChange_FindText;
			this.replaceTextBox.Enabled = options.AllowChange_ReplaceText;

			this.matchCaseCheckBox.Enabled = options.AllowChange_MatchCase;
			this.matchWholeWordCheckBox.Enabled = options.AllowChange_MatchWholeWord;

			this.searchUpCheckBox.Enabled = options.AllowChange_SearchUp;
			this.searchHiddenTextCheckBox.Enabled = options.AllowChange_SearchHiddenText;
			this.searchInSelectionCheckBox.Enabled = options.AllowChange_SearchInSelection;

			this.markWithCheckBox.Enabled = options.AllowChange_MarkWithBookmarks;

			// Values
			if ((this.options.SearchType & FindReplaceSearchType.Normal) == FindReplaceSearchType.Normal)
			{
				// For a Normal search the first entry is preselected, so checking the box later
				// starts on RE when both types are allowed.
				if (this.searchTypeDropDownList.Items.Count > 0)
					this.searchTypeDropDownList.SelectedIndex = 0;
				else
					this.searchTypeDropDownList.SelectedItem = null;
			}
			else
				this.searchTypeDropDownList.SelectedIndex = this.searchTypeDropDownList.Items.IndexOf((this.options.SearchType & FindReplaceSearchType.RegularExpression) == FindReplaceSearchType.RegularExpression ? Messages.FindReplaceSearchTypeRE : Messages.FindReplaceSearchTypeWildcards);

			// Assigning Text raises findTextBox_TextChanged when the value differs, which
			// recomputes the action buttons from the new options.
			this.findTextBox.Text = this.options.FindText;
			this.replaceTextBox.Text = this.options.ReplaceText;

			this.matchCaseCheckBox.Checked = this.options.MatchCase;
			this.matchWholeWordCheckBox.Checked = this.options.MatchWholeWord;
			this.searchUpCheckBox.Checked = this.options.SearchUp;

			this.searchHiddenTextCheckBox.Checked = this.options.SearchHiddenText;
			this.searchInSelectionCheckBox.Checked = this.options.SearchInSelection;

			// Changing Checked raises searchTypeCheckBox_CheckedChanged, which sets the drop-down
			// and insert button enablement; the next line then overrides the drop-down.
			this.searchTypeCheckBox.Checked = (this.options.SearchType != FindReplaceSearchType.Normal);
			this.markWithCheckBox.Checked = this.options.MarkWithBookmarks;

			// The drop-down ends up enabled only when search type is on and its checkbox was
			// enabled by the AllowChange_SearchType rule above.
			this.searchTypeDropDownList.Enabled = this.searchTypeCheckBox.Checked && this.searchTypeCheckBox.Enabled;
		}

		#region Override Members
		/// <summary>
		/// Setter-only. A null value is ignored, leaving the previous options and the control state
		/// unchanged.
		/// </summary>
		public sealed override IFindReplaceOptions Options
		{
			set
			{
				if (value != null)
				{
					// Assigned before UpdateControlsFromOptions so the change handlers it triggers
					// read the new options.
					options = value;
					UpdateControlsFromOptions();
				}
			}
		}

		protected override void OnClosed(EventArgs e)
		{
			// Resets any message left on the status bar by the find/replace service once the
			// dialog closes.
			UIServices.StatusBar.GetStatusBar().SetText("Ready");
			base.OnClosed(e);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// The base handler runs first, then the status bar is reset on both showing and
			// hiding.
			base.OnVisibleChanged (e);
			UIServices.StatusBar.GetStatusBar().SetText("Ready");
		}
		#endregion
	}
}
