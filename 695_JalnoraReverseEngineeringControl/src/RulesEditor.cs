/*
 * Editor for transformation rules held by DVGSystemClass.Instance. The combo picks one of four
 * rule kinds and SetNewRule builds a blank rule of that kind; the property grid edits the rule's
 * Properties, and the Add button copies them back and either registers the rule or, for a rule
 * picked from the list, keeps the edited object in place. The list shows every stored rule, and
 * its selection loads that rule into the grid. The selectedFromList flag stops the combo's change
 * event from replacing a rule just loaded from the list. Tab keys in the grid cycle through
 * properties using the allGridItems snapshot.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.Rules;
using Jalnora.ReverseEngineering.Core.Common;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Properties;
using Jalnora.ReverseEngineering.Controls.Resources;
using Infragistics.Win.Misc;

namespace Jalnora.ReverseEngineering.Controls
{
	/// <summary>
	/// Summary description for RulesEditor.
	/// </summary>
	public class RulesEditor : System.Windows.Forms.UserControl
	{
		#region Private Members
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox ComboRules;
		private System.Windows.Forms.PropertyGrid RuleGrid;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox groupBox2;
		private UltraButton AddBtn;
		private System.Windows.Forms.ListBox RulesList;
		private UltraButton DeleteBtn;
		private System.Windows.Forms.GridItemCollection allGridItems;
		private bool selectedFromList;
		private AddRelationRuleEditor addRelationEditor;
		private Rule currentRule;
		private UltraButton LoadBtn;
		private UltraButton SaveBtn;
		private System.Windows.Forms.OpenFileDialog openFileDlg;
		private System.Windows.Forms.SaveFileDialog saveFileDlg;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor and Dispose
		public RulesEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			selectedFromList = false;
						
			LoadRulesList();
			currentRule = null;			
			
			// Setting the index fires ComboRules_SelectedIndexChanged, which calls SetNewRule and
			// gives the grid a selected object; RefreshGridItems needs that object to read
			// SelectedGridItem.Parent, so this line must come first.
			ComboRules.SelectedIndex = 0;
			// Only this call passes true, so the Tab key handler is attached once and not on every
			// rule change.
			RefreshGridItems(true);

			addRelationEditor = new AddRelationRuleEditor();
			// creamos un editor personalizado de RelationRuleEditor
			AddRelationRule.PropertyEditor = addRelationEditor;

			//Add filter to disable removing selections on combo
			this.ComboRules.KeyPress+= new KeyPressEventHandler(ComboRules_KeyPress);
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RulesEditor));
			this.label1 = new System.Windows.Forms.Label();
			this.ComboRules = new System.Windows.Forms.ComboBox();
			this.RuleGrid = new System.Windows.Forms.PropertyGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.AddBtn = new Infragistics.Win.Misc.UltraButton();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.SaveBtn = new Infragistics.Win.Misc.UltraButton();
			this.LoadBtn = new Infragistics.Win.Misc.UltraButton();
			this.DeleteBtn = new Infragistics.Win.Misc.UltraButton();
			this.RulesList = new System.Windows.Forms.ListBox();
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// ComboRules
			// 
			resources.ApplyResources(this.ComboRules, "ComboRules");
			this.ComboRules.Items.AddRange(new object[] {
															resources.GetString("ComboRules.Items"),
															resources.GetString("ComboRules.Items1"),
															resources.GetString("ComboRules.Items2"),
															resources.GetString("ComboRules.Items3")});
			this.ComboRules.Name = "ComboRules";
			this.ComboRules.SelectedIndexChanged += new System.EventHandler(this.ComboRules_SelectedIndexChanged);
			// 
			// RuleGrid
			// 
			resources.ApplyResources(this.RuleGrid, "RuleGrid");
			this.RuleGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.RuleGrid.Name = "RuleGrid";
			this.RuleGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.RuleGrid_PropertyValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.AddBtn);
			this.groupBox1.Controls.Add(this.RuleGrid);
			this.groupBox1.Controls.Add(this.ComboRules);
			this.groupBox1.Controls.Add(this.label1);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// AddBtn
			// 
			resources.ApplyResources(this.AddBtn, "AddBtn");
			this.AddBtn.Name = "AddBtn";
			this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
			// 
			// splitter1
			// 
			resources.ApplyResources(this.splitter1, "splitter1");
			this.splitter1.Name = "splitter1";
			this.splitter1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.SaveBtn);
			this.groupBox2.Controls.Add(this.LoadBtn);
			this.groupBox2.Controls.Add(this.DeleteBtn);
			this.groupBox2.Controls.Add(this.RulesList);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// SaveBtn
			// 
			resources.ApplyResources(this.SaveBtn, "SaveBtn");
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
			// 
			// LoadBtn
			// 
			resources.ApplyResources(this.LoadBtn, "LoadBtn");
			this.LoadBtn.Name = "LoadBtn";
			this.LoadBtn.Click += new System.EventHandler(this.LoadBtn_Click);
			// 
			// DeleteBtn
			// 
			resources.ApplyResources(this.DeleteBtn, "DeleteBtn");
			this.DeleteBtn.Name = "DeleteBtn";
			this.DeleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
			// 
			// RulesList
			// 
			resources.ApplyResources(this.RulesList, "RulesList");
			this.RulesList.Name = "RulesList";
			this.RulesList.SelectedIndexChanged += new System.EventHandler(this.RulesList_SelectedIndexChanged);
			// 
			// openFileDlg
			// 
			this.openFileDlg.DefaultExt = "rules";
			resources.ApplyResources(this.openFileDlg, "openFileDlg");
			this.openFileDlg.RestoreDirectory = true;
			// 
			// saveFileDlg
			// 
			this.saveFileDlg.DefaultExt = "rules";
			resources.ApplyResources(this.saveFileDlg, "saveFileDlg");
			this.saveFileDlg.RestoreDirectory = true;
			// 
			// RulesEditor
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.groupBox1);
			this.Name = "RulesEditor";
			resources.ApplyResources(this, "$this");
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion	

		#region Private Methods
		private void RefreshGridItems (bool addListener)
		{
			// With sorting off, the selected item's parent holds the properties as one flat list
			// rather than categories; that list is captured before categories are switched back
			// on.
			RuleGrid.PropertySort = PropertySort.NoSort;
			allGridItems = RuleGrid.SelectedGridItem.Parent.GridItems;
			// Hooks KeyDown on the grid's child control at index 1 so Tab and Shift+Tab reach
			// RuleGrid_KeyDown.
			if (addListener)
				RuleGrid.ActiveControl.Controls[1].KeyDown += new System.Windows.Forms.KeyEventHandler(this.RuleGrid_KeyDown);
			RuleGrid.PropertySort = PropertySort.Categorized;
			RuleGrid.Refresh();
		}

		private void AddBtn_Click(object sender, System.EventArgs e)
		{
			// validate rule for not empty properties
			if (currentRule != null && ValidProperties())
			{
				// Copies the grid values into the rule's own fields before it is stored.
				currentRule.PropertiesToObject();

				// The button text selects the mode: a new rule is added to the system, while a
				// rule taken from the list is the same object the system already holds, so its
				// edit is already applied and only the label goes back.
				if (AddBtn.Text.Equals (MessagesLabels.AddRule))
					DVGSystemClass.Instance.AddRule(currentRule);
				else if (AddBtn.Text.Equals (MessagesLabels.Save))
					AddBtn.Text = MessagesLabels.AddRule;

				// The list is rebuilt and a fresh blank rule of the combo's kind replaces the one
				// just handled.
				LoadRulesList();
				SetNewRule();

				// Any added, edited or deleted rule marks the analysis as needing to run again.
				DVGSystemClass.Instance.RedoAnalysisFlag = true;
			}			
		}

		private void DeleteBtn_Click(object sender, System.EventArgs e)
		{
			if (RulesList.SelectedItems.Count > 0)
			{
				// All selected rules are gathered so they are removed in one call.
				RuleCollection rules = new RuleCollection ();
				foreach (object o in RulesList.SelectedItems)
				{
					rules.Add ((Rule)o);
				}

				DVGSystemClass.Instance.DeleteAndUndoRules (rules);
				LoadRulesList();
				SetNewRule();

				DVGSystemClass.Instance.RedoAnalysisFlag = true;
			}
		}

		private void ComboRules_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Skipped while RulesList_SelectedIndexChanged sets the combo text, so a loaded rule
			// is not swapped for a blank one.
			if (!selectedFromList)
				SetNewRule();
		}

		private void SetNewRule ()
		{
			currentRule = null;
			// Combo indices 0 to 3 map to Rule.NewRule kinds 1 to 4; with no selection (-1)
			// currentRule stays null and the grid keeps its old object.
			if (ComboRules.SelectedIndex == 0)
			{
				currentRule =  Rule.NewRule(1);
			}
			else if (ComboRules.SelectedIndex == 1)
			{
				currentRule = Rule.NewRule(2);
			}
			else if (ComboRules.SelectedIndex == 2)
			{
				currentRule = Rule.NewRule(3);
			}
			else if (ComboRules.SelectedIndex == 3)
			{
				currentRule = Rule.NewRule(4);
				// The custom relation editor works on this rule, so it must be given the new
				// instance.
				addRelationEditor.Rule = (AddRelationRule)currentRule;
			}							
 
			if (currentRule!=null)
			{
				currentRule.ObjectToProperties();
				RuleGrid.SelectedObject = currentRule.Properties;
				RefreshGridItems(false);
				AddBtn.Text = MessagesLabels.AddRule;
			}
		}

		private bool ValidProperties ()
		{
			// Types are compared exactly, so a rule of any other type, including a subclass of
			// these four, passes without checks.
			if (currentRule.GetType().Equals (typeof (RenameRule)))
				return ValidRenameRule ();
			else if (currentRule.GetType().Equals (typeof (ReplaceRule)))
				return ValidReplaceRule ();
			else if (currentRule.GetType().Equals (typeof (ChangeTypeRule)))
				return ValidChangeTypeRule ();
			else if (currentRule.GetType().Equals (typeof (AddRelationRule)))
				return ValidAddRelationRule (); 

			// Each validator below shows one warning for the first failing property and returns
			// false; both name properties must hold non-null strings for Trim to run.
			return true;
		}

		private bool ValidRenameRule ()
		{
			string oldName = (string)currentRule.Properties.GetProperty("ObjName").Value;
			string newName = (string)currentRule.Properties.GetProperty("NewName").Value;

			if (oldName.Trim().Equals (""))
			{
				MessageBox.Show (this, Messages.msgNameCannotBeEmpty, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (newName.Trim().Equals (""))
			{
				MessageBox.Show (this, Messages.msgNewNameCannotBeEmpty, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);					
				return false;
			}
			return true;
		}

		private bool ValidReplaceRule ()
		{
			string oldName = (string)currentRule.Properties.GetProperty("ToReplace").Value;
			string newName = (string)currentRule.Properties.GetProperty("ReplaceWith").Value;
			
			if (oldName.Trim().Equals (""))
			{
				MessageBox.Show (this, Messages.msgToReplaceCannotBeEmpty, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (newName.Trim().Equals (""))
			{
				MessageBox.Show (this, Messages.msgReplaceCannotBeEmpty, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);					
				return false;
			}
			return true;
		}

		private bool ValidChangeTypeRule ()
		{
			string OldAttType = ((string)currentRule.Properties.GetProperty("OldType").Value);
			string NewAttType = ((string)currentRule.Properties.GetProperty("NewType").Value);
			if (OldAttType.Trim().Equals (""))
			{
				MessageBox.Show (this, Messages.msgOldPropertyCannotBeEmpty, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (NewAttType.Trim().Equals (""))
			{
				MessageBox.Show (this, Messages.msgNewPropertyCannotBeEmpty, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);					
				return false;
			}

			// Length and decimal values are optional: a blank one is accepted, and a non-blank one
			// must pass IsNumber.
			string oldLength = currentRule.Properties.GetProperty ("OldLength").Value.ToString();
			string oldDecimals = currentRule.Properties.GetProperty ("OldDecimals").Value.ToString();
			string newLength = currentRule.Properties.GetProperty ("NewLength").Value.ToString();
			string newDecimals = currentRule.Properties.GetProperty ("NewDecimals").Value.ToString();

			if (!oldLength.Trim().Equals (""))
			{
				if (!IsNumber (oldLength))
				{
					MessageBox.Show (this , Messages.msgOldLengthNumeric, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}

			if (!oldDecimals.Trim().Equals (""))
			{
				if (!IsNumber (oldDecimals))
				{
					MessageBox.Show (this,  Messages.msgOldDecimalsNumeric, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}

			if (!newLength.Trim().Equals (""))
			{
				if (!IsNumber (newLength))
				{
					MessageBox.Show (this, Messages.msgNewLengthNumeric, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}

			if (!newDecimals.Trim().Equals (""))
			{
				if (!IsNumber (newDecimals))
				{
					MessageBox.Show (this, Messages.msgNewDecimalsNumeric, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			return true;
		}


		private bool ValidAddRelationRule()
		{
			string fromTable

				= (string)currentRule.Properties.GetProperty("FromTableName").Value;
			string toTable
				= (string)currentRule.Properties.GetProperty("ToTableName").Value;
			// A relation needs both table names and at least one foreign-key attribute.
			if (fromTable.Trim().Equals (""))
			{
				MessageBox.Show(this, Messages.msgChooseFromTable, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (toTable.Trim().Equals (""))
			{
				MessageBox.Show(this, Messages.msgChooseToTable, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (((AddRelationRule.ForeignKeyAttributes)currentRule.Properties.GetProperty("Attributes").Value).Count == 0)
			{
				MessageBox.Show(this, Messages.msgNoRelationAttAdded, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}


			return true;
		}

		private bool IsNumber (string text)
		{
			try
			{
				// The pattern is unanchored, so IsMatch is true when the text contains any digit
				// anywhere: "12" and "x5" pass, "abc" fails.
				Regex regEx = new Regex ("[0-9]+");
				return regEx.IsMatch(text);
			}
			catch {return false;}

		}


		private void LoadRulesList ()
		{
			// Rules are listed in the order global, attribute, index, table, and the items are the
			// system's own Rule objects.
			RulesList.Items.Clear();
			
			foreach (Rule r in DVGSystemClass.Instance.GlobalRules)
				RulesList.Items.Add(r);
			foreach (Rule r in DVGSystemClass.Instance.AttributeRules)
				RulesList.Items.Add(r);
			foreach (Rule r in DVGSystemClass.Instance.IndexRules)
				RulesList.Items.Add(r);
			foreach (Rule r in DVGSystemClass.Instance.TableRules)
				RulesList.Items.Add(r);
		}


		private void RuleGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			// Lets the rule update its property set after an edit, then repaints the grid so the
			// update shows.
			currentRule.RefreshProperties();
			RuleGrid.Refresh();
		}

		private void RulesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Set before the combo text is changed below, because that change can fire
			// ComboRules_SelectedIndexChanged.
			selectedFromList = true;
			currentRule = (Rule)RulesList.SelectedItem;
			if (currentRule != null)
			{
				currentRule.ObjectToProperties();
				RuleGrid.SelectedObject = currentRule.Properties;

				// The combo text is matched to the rule's exact type so the combo shows the kind
				// of the loaded rule.
				if (currentRule.GetType().Equals (typeof (RenameRule)))
					ComboRules.Text = MessagesLabels.Rename;
				else if (currentRule.GetType().Equals (typeof (ReplaceRule)))
					ComboRules.Text = MessagesLabels.Replace;
				else if (currentRule.GetType().Equals (typeof (ChangeTypeRule)))
					ComboRules.Text = MessagesLabels.Changetype;
				else if (currentRule.GetType().Equals (typeof (AddRelationRule)))
				{
					ComboRules.Text = MessagesLabels.AddRelation;
					addRelationEditor.Rule = (AddRelationRule)currentRule;
				}
			
				RefreshGridItems(false);
				// Switches AddBtn_Click to its edit path for this rule.
				AddBtn.Text = MessagesLabels.Save;
				selectedFromList = false;
			}
		}

		private void ComboRules_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marking every key press as handled keeps typed text out of the combo, so only a list
			// choice changes it.
			e.Handled = true;
		}

		private void RuleGrid_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Tab moves to the next property and Shift+Tab to the previous one, both wrapping at
			// the ends.
			if (e.KeyCode == Keys.Tab)
				if (!e.Shift)
					SetFocusNextProperty ();
				else
					SetFocusPreviousProperty ();
		}

		private void SetFocusNextProperty ()
		{
			IEnumerator myEnumerator = allGridItems.GetEnumerator();
			// Items are matched by label, so with two equal labels the first one is taken.
			while (myEnumerator.MoveNext ())
				if (((GridItem)myEnumerator.Current).Label.Equals(RuleGrid.SelectedGridItem.Label))
				{
					// Wraps around: with items A, B, C and C selected, A is selected next.
					if (myEnumerator.MoveNext())
						((GridItem)myEnumerator.Current).Select();
					else 
						allGridItems[0].Select ();

					// Moves keyboard focus to the control after the grid's first child so the
					// newly selected property can be edited.
					GetNextControl(RuleGrid.ActiveControl.Controls[0],true).Focus ();

					return;
				}
		}

		private void SetFocusPreviousProperty ()
		{
			GridItem currentItem;
			int length = allGridItems.Count;
			for (int i = 0; i < length; i++)
			{
				currentItem = allGridItems[i];
				if (currentItem.Label.Equals(RuleGrid.SelectedGridItem.Label))
				{
					// Wraps around: with three items and the first selected, index 2 is selected.
					if (i == 0)
						currentItem = allGridItems[length-1];
					else 
						currentItem = allGridItems[i-1];

					currentItem.Select ();

					GetNextControl(RuleGrid.ActiveControl.Controls[0],true).Focus ();

					return;
				}
			}
		}

		private void LoadBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The database name is offered as the default file name, with the rules extension
				// added by the dialog.
				openFileDlg.FileName = DVGSystemClass.Instance.DatabaseName;
				if (openFileDlg.ShowDialog() == DialogResult.OK)
				{
					DVGSystemClass.Instance.LoadRulesFromFile(openFileDlg.FileName);
					LoadRulesList();
				}
			}
			finally
			{
				// The dialog is disposed in finally whether the user confirms, cancels or loading
				// throws.
				openFileDlg.Dispose (); 				
			}
		}

		private void SaveBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Saves all rules held by the system to the chosen file; the dialog is disposed in
				// finally as in LoadBtn_Click.
				saveFileDlg.FileName = DVGSystemClass.Instance.DatabaseName;
				if (saveFileDlg.ShowDialog() == DialogResult.OK)
				{
					DVGSystemClass.Instance.SaveRulesToFile (saveFileDlg.FileName);
				}
			}
			finally
			{
				saveFileDlg.Dispose (); 				
			}			
		}

		#endregion

	}
}
