/*
 * Runs a modeless find dialog. Assigning Options fills the controls from an options object. Before
 * each find or mark-all, the user's edits are copied back into that object and the global
 * find/replace service runs against the stored action target. Every searched text joins one static
 * autocomplete list shared by all instances of the form. For the regular-expression or wildcard
 * search type, an insert button offers pattern tokens. The status bar is reset to "Ready" when the
 * form is built, shown or hidden, and closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Resources;
using ActiproSoftware.WinUICore;

namespace Jalnora.FrameworkDE.FindReplace
{
	/// <summary>
	/// Find dialog that keeps one options object and one action target for its whole life; only the
	/// search type, text and flags change between searches.
	/// </summary>
	public class FindForm : Jalnora.Architecture.UI.Framework.Services.FindForm
	{
		/// <summary>
		/// Passed unchanged to every Find and MarkAll call so the service knows what to search.
		/// </summary>
		private readonly Jalnora.Architecture.UI.Framework.Services.FindReplaceAction actionTarget;
		/// <summary>
		/// Static, so suggestions typed in one instance of the dialog appear in every later
		/// instance for as long as the process runs.
		/// </summary>
		private static System.Windows.Forms.AutoCompleteStringCollection autoCompleteCollection = new System.Windows.Forms.AutoCompleteStringCollection();
		private Jalnora.Architecture.UI.Framework.Services.IFindReplaceOptions options;
		private System.Windows.Forms.TextBox findTextBox;
		private System.Windows.Forms.Button findButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox searchTypeCheckBox;
		private System.Windows.Forms.ComboBox searchTypeDropDownList;
		private System.Windows.Forms.CheckBox matchCaseCheckBox;
		private System.Windows.Forms.CheckBox matchWholeWordCheckBox;
		private System.Windows.Forms.Button markAllButton;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.CheckBox markWithCheckBox;
		private System.Windows.Forms.CheckBox searchInSelectionCheckBox;
		private System.Windows.Forms.CheckBox searchHiddenTextCheckBox;
		private System.Windows.Forms.Button findInsertButton;
		private System.Windows.Forms.GroupBox directionGroupBox;
		private System.Windows.Forms.RadioButton downRadioButton;
		private System.Windows.Forms.RadioButton upRadioButton;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.TableLayoutPanel tblOptions;
		private System.Windows.Forms.TableLayoutPanel tblActions;
		private System.Windows.Forms.TableLayoutPanel tblFind;
		private readonly System.ComponentModel.Container components;

		public FindForm(Jalnora.Architecture.UI.Framework.Services.FindReplaceAction actionTarget, Jalnora.Architecture.UI.Framework.Services.IFindReplaceOptions options)
		{
			this.InitializeComponent();
			this.actionTarget = actionTarget;
			// Goes through the Options setter, which fills the controls at once, so
			// InitializeComponent must already have created them.
			this.Options = options;

			findTextBox.AutoCompleteMode = AutoCompleteMode.Suggest; 
			findTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource; 
			findTextBox.AutoCompleteCustomSource = autoCompleteCollection; 
			Jalnora.Architecture.UI.Framework.Services.UIServices.StatusBar.GetStatusBar().SetText("Ready");
		} // FindForm

		/// <summary>
		/// Gives other code in the assembly the same collection the text box suggests from.
		/// </summary>
		internal static System.Windows.Forms.AutoCompleteStringCollection FindTextOptions
		{
			get { return autoCompleteCollection; }
		} // FindTextOptions
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			} // Fin If
			base.Dispose (disposing);
		} // Dispose

		protected override void OnClosed(EventArgs e)
		{
			// Reset on close as well as on visibility change, so a message left by a search does
			// not outlive the dialog.
			Jalnora.Architecture.UI.Framework.Services.UIServices.StatusBar.GetStatusBar().SetText("Ready");
			base.OnClosed (e);
		} // OnClosed

		protected override void OnVisibleChanged(EventArgs e)
        {
			base.OnVisibleChanged(e);
			Jalnora.Architecture.UI.Framework.Services.UIServices.StatusBar.GetStatusBar().SetText("Ready");
        } // OnVisibleChanged

		/// <summary>
		/// Designer layout. findButton is the AcceptButton, so Enter runs a find. closeButton is
		/// the CancelButton, so Escape closes. The designer's checked defaults on markWith and
		/// searchHiddenText are overwritten as soon as Options is assigned.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.FrameworkDE.FindReplace.FindForm));
			this.findTextBox = new System.Windows.Forms.TextBox();
			this.findButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.searchTypeCheckBox = new System.Windows.Forms.CheckBox();
			this.searchTypeDropDownList = new System.Windows.Forms.ComboBox();
			this.matchCaseCheckBox = new System.Windows.Forms.CheckBox();
			this.matchWholeWordCheckBox = new System.Windows.Forms.CheckBox();
			this.markAllButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.markWithCheckBox = new System.Windows.Forms.CheckBox();
			this.searchInSelectionCheckBox = new System.Windows.Forms.CheckBox();
			this.searchHiddenTextCheckBox = new System.Windows.Forms.CheckBox();
			this.findInsertButton = new System.Windows.Forms.Button();
			this.directionGroupBox = new System.Windows.Forms.GroupBox();
			this.downRadioButton = new System.Windows.Forms.RadioButton();
			this.upRadioButton = new System.Windows.Forms.RadioButton();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.tblOptions = new System.Windows.Forms.TableLayoutPanel();
			this.tblActions = new System.Windows.Forms.TableLayoutPanel();
			this.tblFind = new System.Windows.Forms.TableLayoutPanel();
			this.directionGroupBox.SuspendLayout();
			this.tblLayout.SuspendLayout();
			this.grpOptions.SuspendLayout();
			this.tblOptions.SuspendLayout();
			this.tblActions.SuspendLayout();
			this.tblFind.SuspendLayout();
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
			// markWithCheckBox
			// 
			resources.ApplyResources(this.markWithCheckBox, "markWithCheckBox");
			this.markWithCheckBox.Checked = true;
			this.markWithCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.markWithCheckBox.Name = "markWithCheckBox";
			this.markWithCheckBox.CheckedChanged += new System.EventHandler(this.markWithCheckBox_CheckedChanged);
			// 
			// searchInSelectionCheckBox
			// 
			resources.ApplyResources(this.searchInSelectionCheckBox, "searchInSelectionCheckBox");
			this.searchInSelectionCheckBox.Name = "searchInSelectionCheckBox";
			this.searchInSelectionCheckBox.CheckedChanged += new System.EventHandler(this.searchInSelectionCheckBox_CheckedChanged);
			// 
			// searchHiddenTextCheckBox
			// 
			resources.ApplyResources(this.searchHiddenTextCheckBox, "searchHiddenTextCheckBox");
			this.searchHiddenTextCheckBox.Checked = true;
			this.searchHiddenTextCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.searchHiddenTextCheckBox.Name = "searchHiddenTextCheckBox";
			this.searchHiddenTextCheckBox.CheckedChanged += new System.EventHandler(this.searchHiddenTextCheckBox_CheckedChanged);
			// 
			// findInsertButton
			// 
			resources.ApplyResources(this.findInsertButton, "findInsertButton");
			this.findInsertButton.Name = "findInsertButton";
			this.findInsertButton.Click += new System.EventHandler(this.findInsertButton_Click);
			// 
			// directionGroupBox
			// 
			this.directionGroupBox.Controls.Add(this.downRadioButton);
			this.directionGroupBox.Controls.Add(this.upRadioButton);
			resources.ApplyResources(this.directionGroupBox, "directionGroupBox");
			this.directionGroupBox.Name = "directionGroupBox";
			this.tblActions.SetRowSpan(this.directionGroupBox, 3);
			this.directionGroupBox.TabStop = false;
			// 
			// downRadioButton
			// 
			resources.ApplyResources(this.downRadioButton, "downRadioButton");
			this.downRadioButton.Name = "downRadioButton";
			// 
			// upRadioButton
			// 
			resources.ApplyResources(this.upRadioButton, "upRadioButton");
			this.upRadioButton.Name = "upRadioButton";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.grpOptions, 0, 2);
			this.tblLayout.Controls.Add(this.label1, 0, 0);
			this.tblLayout.Controls.Add(this.tblActions, 0, 3);
			this.tblLayout.Controls.Add(this.tblFind, 0, 1);
			this.tblLayout.Name = "tblLayout";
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
			this.tblOptions.Controls.Add(this.searchHiddenTextCheckBox, 1, 0);
			this.tblOptions.Controls.Add(this.searchTypeDropDownList, 0, 4);
			this.tblOptions.Controls.Add(this.searchInSelectionCheckBox, 1, 1);
			this.tblOptions.Controls.Add(this.markWithCheckBox, 1, 2);
			this.tblOptions.Controls.Add(this.searchTypeCheckBox, 0, 3);
			this.tblOptions.Controls.Add(this.matchWholeWordCheckBox, 0, 1);
			this.tblOptions.Controls.Add(this.matchCaseCheckBox, 0, 0);
			this.tblOptions.Name = "tblOptions";
			// 
			// tblActions
			// 
			resources.ApplyResources(this.tblActions, "tblActions");
			this.tblActions.Controls.Add(this.directionGroupBox, 0, 0);
			this.tblActions.Controls.Add(this.findButton, 1, 0);
			this.tblActions.Controls.Add(this.markAllButton, 1, 1);
			this.tblActions.Controls.Add(this.closeButton, 1, 2);
			this.tblActions.Name = "tblActions";
			// 
			// tblFind
			// 
			resources.ApplyResources(this.tblFind, "tblFind");
			this.tblFind.Controls.Add(this.findTextBox, 0, 0);
			this.tblFind.Controls.Add(this.findInsertButton, 1, 0);
			this.tblFind.Name = "tblFind";
			// 
			// FindForm
			// 
			this.AcceptButton = this.findButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindForm";
			this.ShowInTaskbar = false;
			this.directionGroupBox.ResumeLayout(false);
			this.directionGroupBox.PerformLayout();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			this.tblOptions.ResumeLayout(false);
			this.tblOptions.PerformLayout();
			this.tblActions.ResumeLayout(false);
			this.tblFind.ResumeLayout(false);
			this.tblFind.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private void closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}
		private void findButton_Click(object sender, System.EventArgs e)
		{
			// The controls are not mirrored into options as they change, so they are copied in
			// here before the search reads them.
			UpdateOptionsFromControls();
			// Appended on every click; this line does not check for an entry already present.
			autoCompleteCollection.Add(this.options.FindText);
			Jalnora.Architecture.UI.Framework.Services.IFindReplaceResult result = Jalnora.Architecture.UI.Framework.Services.UIServices.FindReplace.Find(this.actionTarget, this.options);
			// A null result leaves the dialog open, and so does a result whose CloseDialog is
			// false.
			if (result != null)
			{
				if (result.CloseDialog)
				{
					this.Close();
				} // End If
			} // End If
		}
		private void findTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Only buttons whose action type is allowed are touched. For example, with
			// AllowedActionTypes holding only SingleFind, typing "a" enables findButton while
			// markAllButton keeps whatever state it had. This runs only when the text actually
			// changes.
			bool enable = this.findTextBox.Text.Length > 0;
			if ((this.options.AllowedActionTypes & Jalnora.Architecture.UI.Framework.Services.FindReplaceActionType.SingleFind) == Jalnora.Architecture.UI.Framework.Services.FindReplaceActionType.SingleFind)
			{
				this.findButton.Enabled = enable;
			} // End If
			if ((this.options.AllowedActionTypes & Jalnora.Architecture.UI.Framework.Services.FindReplaceActionType.MarkAll) == Jalnora.Architecture.UI.Framework.Services.FindReplaceActionType.MarkAll)
			{
				this.markAllButton.Enabled = enable;
			} // End If
		}
		private void markAllButton_Click(object sender, System.EventArgs e)
		{
			// Same copy step as findButton_Click, but the find text is not added to the
			// autocomplete list.
			UpdateOptionsFromControls();
			Jalnora.Architecture.UI.Framework.Services.UIServices.FindReplace.MarkAll(this.actionTarget, this.options);
		}
		private void findInsertButton_Click(object sender, System.EventArgs e)
		{
			OwnerDrawContextMenu contextMenuStrip = new OwnerDrawContextMenu();

			// SelectedItem holds one of the resource strings added in UpdateControlsFromOptions,
			// so the comparison is against those same strings. With nothing selected, neither
			// branch matches.
			if (Messages.FindReplaceSearchTypeRE.Equals(searchTypeDropDownList.SelectedItem))
			{
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOdAnySingleCharacter_re, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "."));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOaZeroOrMore, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "*"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOpOneOrMore, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "+"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem("-"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOcBeginningOfLine, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "^"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOsEndOfLine, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "$"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObbWordBoundary, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "\\b"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObsWhiteSpace, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "\\s"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObnLineBreak, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "\\n"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem("-"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOsibAnyOneCharacterInTheSet, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[ ]"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOcibAnyOneCharacterNotInTheSet_re, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[^ ]"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOvOr, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "|"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MObbEscapeSpecialCharacter, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "\\"));
			} 
			else if (Messages.FindReplaceSearchTypeWildcards.Equals(searchTypeDropDownList.SelectedItem))
			{
				// The wildcard set is shorter and uses its own tokens, such as "?" for one
				// character and "#" for one digit.
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOaZeroOrMoreOfAnyCharacter, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "*"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOqAnySingleCharacter_wc, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "?"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOhAnySingleDigit, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "#"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOsibAnyOneCharacterInTheSet, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[ ]"));
				contextMenuStrip.MenuItems.Add(new OwnerDrawMenuItem(Messages.MOeAnyOneCharacterNotInTheSet_wc, -1, new EventHandler(this.menuItem_Click), Shortcut.None, "[! ]"));
			}
			// The menu is empty unless a regular-expression or wildcard type is selected, and in
			// that case nothing is shown. Otherwise it opens at the button's top-right corner.
			if (contextMenuStrip.MenuItems.Count > 0)
			{
				contextMenuStrip.Show(this.findInsertButton, new Point(this.findInsertButton.ClientRectangle.Right, this.findInsertButton.ClientRectangle.Top));
			} 
		}

		private void menuItem_Click(object sender, EventArgs e)
		{
			// Writing SelectedText replaces any highlighted text, or inserts at the caret when
			// nothing is highlighted. The inserted text is the Tag of the clicked item.
			findTextBox.SelectedText = ((OwnerDrawMenuItem)(sender)).Tag.ToString();
		}

		private void searchTypeCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The insert button needs the box ticked and at least one allowed search type. The
			// drop-down further needs AllowChange_SearchType. For example, if both types are
			// allowed but AllowChange_SearchType is false, ticking the box enables the insert
			// button only.
			bool enabled = this.searchTypeCheckBox.Checked && (this.searchTypeDropDownList.Items.Count > 0);
			this.findInsertButton.Enabled = enabled;
			this.searchTypeDropDownList.Enabled = this.options.AllowChange_SearchType && enabled;
		}
		private void UpdateOptionsFromControls()
		{
			this.options.FindText = this.findTextBox.Text;
			this.options.MatchCase = this.matchCaseCheckBox.Checked;
			this.options.MatchWholeWord = this.matchWholeWordCheckBox.Checked;
			this.options.SearchHiddenText = this.searchHiddenTextCheckBox.Checked;
			this.options.SearchInSelection = this.searchInSelectionCheckBox.Checked;
			this.options.SearchUp = this.upRadioButton.Checked;
			// Unticked gives Normal. Ticked with the regular-expression entry selected gives
			// RegularExpression. Ticked with anything else, including no selection, gives
			// Wildcards.
			this.options.SearchType = this.searchTypeCheckBox.Checked ? (Messages.FindReplaceSearchTypeRE.Equals(searchTypeDropDownList.SelectedItem) ? Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.RegularExpression : Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Wildcards) : Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Normal;
			this.options.MarkWithBookmarks = this.markWithCheckBox.Checked;
		}
		/// <summary>
		/// The reverse of UpdateOptionsFromControls. Items are added regular expression first, so
		/// when both types are allowed, index 0 is the regular-expression entry.
		/// </summary>
		private void UpdateControlsFromOptions()
		{
			// Collect the types of search type that are allowed to be specified and setup the search type descriptions accordingly
			this.searchTypeDropDownList.Items.Clear ();
			if ((this.options.AllowedSearchTypes & Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.RegularExpression) == Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.RegularExpression)
			{
				this.searchTypeDropDownList.Items.Add (Jalnora.FrameworkDE.Resources.Messages.FindReplaceSearchTypeRE);
			} // End If
			if ((this.options.AllowedSearchTypes & Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Wildcards) == Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Wildcards)
			{
				this.searchTypeDropDownList.Items.Add (Jalnora.FrameworkDE.Resources.Messages.FindReplaceSearchTypeWildcards);
			} // End If
			// Ticking has no effect without a type to choose, so the box is disabled when the list
			// is empty as well as when changes are not allowed.
			this.searchTypeCheckBox.Enabled = this.options.AllowChange_SearchType && (this.searchTypeDropDownList.Items.Count > 0);

			// Enable and disable controls in client area
			this.findTextBox.Enabled = this.options.AllowChange_FindText;
			this.matchCaseCheckBox.Enabled = this.options.AllowChange_MatchCase;
			this.matchWholeWordCheckBox.Enabled = this.options.AllowChange_MatchWholeWord;
			this.downRadioButton.Enabled = this.upRadioButton.Enabled = this.options.AllowChange_SearchUp;
			this.searchHiddenTextCheckBox.Enabled = this.options.AllowChange_SearchHiddenText;
			this.searchInSelectionCheckBox.Enabled = this.options.AllowChange_SearchInSelection;
			this.markWithCheckBox.Enabled = this.options.AllowChange_MarkWithBookmarks;

			// Check the selection on the search type description drop-down box
			if ((this.options.SearchType & Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Normal) == Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Normal)
			{
				// For a Normal search, the first allowed type is preselected, so ticking the box
				// later already has a type chosen.
				if (this.searchTypeDropDownList.Items.Count > 0)
				{
					this.searchTypeDropDownList.SelectedIndex = 0;
				} 
				else
				{
					this.searchTypeDropDownList.SelectedItem = null;
				} // End If
			} // End If
			else
			{
				// IndexOf returns -1 when the requested type was not among the allowed items, and
				// setting SelectedIndex to -1 leaves nothing selected.
				this.searchTypeDropDownList.SelectedIndex = this.searchTypeDropDownList.Items.IndexOf((this.options.SearchType & Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.RegularExpression) == Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.RegularExpression ? Jalnora.FrameworkDE.Resources.Messages.FindReplaceSearchTypeRE : Jalnora.FrameworkDE.Resources.Messages.FindReplaceSearchTypeWildcards);
			} // End If

			// Set desired starting state of controls in client area
			this.findTextBox.Text = this.options.FindText;
			this.matchCaseCheckBox.Checked = this.options.MatchCase;
			this.matchWholeWordCheckBox.Checked = this.options.MatchWholeWord;
			this.upRadioButton.Checked = this.options.SearchUp;
			this.downRadioButton.Checked = !this.options.SearchUp;
			this.searchHiddenTextCheckBox.Checked = this.options.SearchHiddenText;
			this.searchInSelectionCheckBox.Checked = this.options.SearchInSelection;
			// Ticked whenever the Normal flag is absent from SearchType.
			this.searchTypeCheckBox.Checked = (this.options.SearchType & Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Normal) != Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Normal;
			this.markWithCheckBox.Checked = this.options.MarkWithBookmarks;
			// Set directly because the CheckedChanged handler does not run when Checked keeps its
			// previous value.
			this.searchTypeDropDownList.Enabled = this.searchTypeCheckBox.Checked && this.searchTypeCheckBox.Enabled;
		}

		/// <summary>
		/// Write-only. A null value is ignored, so the previous options and control states stay in
		/// place.
		/// </summary>
		public sealed override Jalnora.Architecture.UI.Framework.Services.IFindReplaceOptions Options
		{
			set 
			{
				if (value != null)
				{
					this.options = value;
					UpdateControlsFromOptions();
				} // End If
			}
		}

        /// <summary>
        /// These checkboxes are read only in UpdateOptionsFromControls, so their change events need
        /// no action.
        /// </summary>
        private void markWithCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void searchInSelectionCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void searchHiddenTextCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }
    } // FindForm
} // Jalnora.FrameworkDE.FindReplace
