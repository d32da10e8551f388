/*
 * Holds the settings of one "Template" element of a pattern instance: eleven typed settings, each
 * paired with a flag saying whether it still has its default value, plus a dictionary of extra
 * named properties. LoadFrom fills the fields from a PatternInstanceElement's attributes, and
 * SaveTo writes them back, skipping values still marked default. Initialize defines the defaults
 * and runs both in the constructor and at the start of LoadFrom. Public setters clear the matching
 * default flag, and Clone copies through those setters. Parent links the element to its
 * WorkWithSettings owner, and Settings is read through that link.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsTemplateElement : IWorkWithSettingsElement
	{
		protected string m_ElementName;
		/// <summary>
		/// Extra properties set by name through SetPropertyValue; SaveTo writes every entry with a
		/// non-null value, but LoadFrom never refills it because Initialize replaces it with an
		/// empty dictionary.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		/// <summary>
		/// Each setting field is paired with an Is...Default flag. True means the value was never
		/// set explicitly or was read as default, and SaveAttribute then omits it from the saved
		/// element.
		/// </summary>
		string m_FormTemplate; bool m_IsFormTemplateDefault;
		string m_UpdateTransaction; bool m_IsUpdateTransactionDefault;
		bool m_GenerateNoPromptRule; bool m_IsGenerateNoPromptRuleDefault;
		bool m_SelectionIsMain; bool m_IsSelectionIsMainDefault;
		bool m_TabsForParallelTransactions; bool m_IsTabsForParallelTransactionsDefault;
		bool m_CallTransactionsOnlyIfWorkWithApplied; bool m_IsCallTransactionsOnlyIfWorkWithAppliedDefault;
		bool m_UseTransactionContext; bool m_IsUseTransactionContextDefault;
		string m_AfterInsert; bool m_IsAfterInsertDefault;
		string m_AfterUpdate; bool m_IsAfterUpdateDefault;
		string m_AfterDelete; bool m_IsAfterDeleteDefault;
		bool m_FixVariableLoadCode; bool m_IsFixVariableLoadCodeDefault;
		WorkWithSettings m_Parent;
		string m_InternalPath;
		
		public SettingsTemplateElement()
		{
			this.Initialize();
		}
		/// <summary>
		/// Resets every setting to its default with its flag true and drops any extra properties,
		/// so calling it on a used instance discards earlier changes.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_FormTemplate = FormTemplateValue.Default; m_IsFormTemplateDefault = true;
			m_UpdateTransaction = UpdateTransactionValue.OnlyRulesAndEvents; m_IsUpdateTransactionDefault = true;
			m_GenerateNoPromptRule = true; m_IsGenerateNoPromptRuleDefault = true;
			m_SelectionIsMain = false; m_IsSelectionIsMainDefault = true;
			m_TabsForParallelTransactions = false; m_IsTabsForParallelTransactionsDefault = true;
			m_CallTransactionsOnlyIfWorkWithApplied = true; m_IsCallTransactionsOnlyIfWorkWithAppliedDefault = true;
			m_UseTransactionContext = true; m_IsUseTransactionContextDefault = true;
			m_AfterInsert = AfterInsertValue.ReturnToCaller; m_IsAfterInsertDefault = true;
			m_AfterUpdate = AfterUpdateValue.ReturnToCaller; m_IsAfterUpdateDefault = true;
			m_AfterDelete = AfterDeleteValue.ReturnToCaller; m_IsAfterDeleteDefault = true;
			m_FixVariableLoadCode = true; m_IsFixVariableLoadCodeDefault = true;
		}
		
		/// <summary>
		/// Delegates to the parent through the interface, so Parent must be assigned before this is
		/// read; with no parent the cast yields null and the member access throws.
		/// </summary>
		public WorkWithSettings Settings { get { return ((IWorkWithSettingsElement)Parent).Settings; } }
		public WorkWithSettings Parent { get { return m_Parent; } internal set { m_Parent = value; } }
		// IWorkWithSettingsElement
		IWorkWithSettingsElement IWorkWithSettingsElement.Parent { get { return this.Parent; } }
		
		internal string ElementName { get { return m_ElementName; } }
		/// <summary>
		/// Adding an existing name overwrites the earlier value rather than throwing, since the
		/// dictionary indexer is used.
		/// </summary>
		public void SetPropertyValue(string name, object val) { m_XProperties[name] = val; }
		public bool TryGetPropertyValue(string name, out object val) { return m_XProperties.TryGetValue(name, out val); }
		
		/// <summary>
		/// Every setter clears the default flag even when the new value equals the default. For
		/// example, setting GenerateNoPromptRule to true on a fresh instance keeps the value true,
		/// but SaveTo now writes it.
		/// </summary>
		public string FormTemplate { get { return m_FormTemplate; } set { m_FormTemplate = value; m_IsFormTemplateDefault = false; } }
		public string UpdateTransaction { get { return m_UpdateTransaction; } set { m_UpdateTransaction = value; m_IsUpdateTransactionDefault = false; } }
		public bool GenerateNoPromptRule { get { return m_GenerateNoPromptRule; } set { m_GenerateNoPromptRule = value; m_IsGenerateNoPromptRuleDefault = false; } }
		public bool SelectionIsMain { get { return m_SelectionIsMain; } set { m_SelectionIsMain = value; m_IsSelectionIsMainDefault = false; } }
		public bool TabsForParallelTransactions { get { return m_TabsForParallelTransactions; } set { m_TabsForParallelTransactions = value; m_IsTabsForParallelTransactionsDefault = false; } }
		public bool CallTransactionsOnlyIfWorkWithApplied { get { return m_CallTransactionsOnlyIfWorkWithApplied; } set { m_CallTransactionsOnlyIfWorkWithApplied = value; m_IsCallTransactionsOnlyIfWorkWithAppliedDefault = false; } }
		public bool UseTransactionContext { get { return m_UseTransactionContext; } set { m_UseTransactionContext = value; m_IsUseTransactionContextDefault = false; } }
		/// <summary>
		/// The string settings accept any text; the nested value classes list the expected
		/// constants but nothing here checks against them.
		/// </summary>
		public string AfterInsert { get { return m_AfterInsert; } set { m_AfterInsert = value; m_IsAfterInsertDefault = false; } }
		public string AfterUpdate { get { return m_AfterUpdate; } set { m_AfterUpdate = value; m_IsAfterUpdateDefault = false; } }
		public string AfterDelete { get { return m_AfterDelete; } set { m_AfterDelete = value; m_IsAfterDeleteDefault = false; } }
		public bool FixVariableLoadCode { get { return m_FixVariableLoadCode; } set { m_FixVariableLoadCode = value; m_IsFixVariableLoadCodeDefault = false; } }
		public string InternalPath { get { return m_InternalPath; } internal set { m_InternalPath = value; } }
		
		public static class FormTemplateValue
		{
			public const string Default = "<default>";
			public const string CarmineTemplate = "Carmine Template";
			public const string UnanimoTemplate = "Unanimo Template";
			public const string FlatTemplate = "Flat Template";
			public const string FioriTemplate = "Fiori Template";
		}
		
		public static class UpdateTransactionValue
		{
			public const string DoNotUpdate = "Do not update";
			public const string OnlyRulesAndEvents = "Only rules and events";
			public const string ApplyWWStyle = "Apply WW Style";
			public const string CreateDefault = "Create default";
		}
		
		public static class AfterInsertValue
		{
			public const string ReturnToCaller = "Return to Caller";
			public const string GoToView = "Go to View";
			public const string GoToSelection = "Go to Selection";
		}
		
		public static class AfterUpdateValue
		{
			public const string ReturnToCaller = "Return to Caller";
			public const string GoToView = "Go to View";
			public const string GoToSelection = "Go to Selection";
		}
		
		/// <summary>
		/// Unlike the insert and update choices, there is no Go to View option after a delete.
		/// </summary>
		public static class AfterDeleteValue
		{
			public const string ReturnToCaller = "Return to Caller";
			public const string GoToSelection = "Go to Selection";
		}
		
		/// <summary>
		/// The element type must be "Template", matching ToString. The path is copied before that
		/// check, and Initialize runs afterwards so the typed fields start from defaults before
		/// being overwritten.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			this.InternalPath = element.InternalPath ;
			if (element.Type != "Template")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Template"));
			
			Initialize();
			m_ElementName = element.Name;
			// Each value and its default flag come from the element's attributes, so a value the
			// element reports as default stays unwritten on the next SaveTo.
			m_FormTemplate = element.Attributes.GetPropertyValue<string>("FormTemplate"); m_IsFormTemplateDefault = element.Attributes.IsPropertyDefault("FormTemplate");
			m_UpdateTransaction = element.Attributes.GetPropertyValue<string>("UpdateTransaction"); m_IsUpdateTransactionDefault = element.Attributes.IsPropertyDefault("UpdateTransaction");
			m_GenerateNoPromptRule = element.Attributes.GetPropertyValue<bool>("GenerateNoPromptRule"); m_IsGenerateNoPromptRuleDefault = element.Attributes.IsPropertyDefault("GenerateNoPromptRule");
			m_SelectionIsMain = element.Attributes.GetPropertyValue<bool>("SelectionIsMain"); m_IsSelectionIsMainDefault = element.Attributes.IsPropertyDefault("SelectionIsMain");
			m_TabsForParallelTransactions = element.Attributes.GetPropertyValue<bool>("TabsForParallelTransactions"); m_IsTabsForParallelTransactionsDefault = element.Attributes.IsPropertyDefault("TabsForParallelTransactions");
			m_CallTransactionsOnlyIfWorkWithApplied = element.Attributes.GetPropertyValue<bool>("CallTransactionsOnlyIfWorkWithApplied"); m_IsCallTransactionsOnlyIfWorkWithAppliedDefault = element.Attributes.IsPropertyDefault("CallTransactionsOnlyIfWorkWithApplied");
			m_UseTransactionContext = element.Attributes.GetPropertyValue<bool>("UseTransactionContext"); m_IsUseTransactionContextDefault = element.Attributes.IsPropertyDefault("UseTransactionContext");
			m_AfterInsert = element.Attributes.GetPropertyValue<string>("AfterInsert"); m_IsAfterInsertDefault = element.Attributes.IsPropertyDefault("AfterInsert");
			m_AfterUpdate = element.Attributes.GetPropertyValue<string>("AfterUpdate"); m_IsAfterUpdateDefault = element.Attributes.IsPropertyDefault("AfterUpdate");
			m_AfterDelete = element.Attributes.GetPropertyValue<string>("AfterDelete"); m_IsAfterDeleteDefault = element.Attributes.IsPropertyDefault("AfterDelete");
			m_FixVariableLoadCode = element.Attributes.GetPropertyValue<bool>("FixVariableLoadCode"); m_IsFixVariableLoadCodeDefault = element.Attributes.IsPropertyDefault("FixVariableLoadCode");
			
		}
		
		/// <summary>
		/// Rejects elements that are not of type "Template", then calls element.Initialize before
		/// writing any attribute.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Template")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Template"));
			
			element.Initialize();
			// The serializing marker is set silently at the start and reset silently at the end,
			// bracketing all attribute writes.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			
			// Extra properties are written first and the typed settings after, so a typed setting
			// with the same name comes last. If the extra properties hold "FormTemplate" = "X" and
			// FormTemplate was set to "Flat Template", "Flat Template" is written after "X". If
			// FormTemplate is still default, only "X" is written.
			foreach (KeyValuePair<string, object> p in m_XProperties)
				SaveAttribute(element, p.Key, p.Value, false);
			
			SaveAttribute(element, "FormTemplate", m_FormTemplate, m_IsFormTemplateDefault);
			SaveAttribute(element, "UpdateTransaction", m_UpdateTransaction, m_IsUpdateTransactionDefault);
			SaveAttribute(element, "GenerateNoPromptRule", m_GenerateNoPromptRule, m_IsGenerateNoPromptRuleDefault);
			SaveAttribute(element, "SelectionIsMain", m_SelectionIsMain, m_IsSelectionIsMainDefault);
			SaveAttribute(element, "TabsForParallelTransactions", m_TabsForParallelTransactions, m_IsTabsForParallelTransactionsDefault);
			SaveAttribute(element, "CallTransactionsOnlyIfWorkWithApplied", m_CallTransactionsOnlyIfWorkWithApplied, m_IsCallTransactionsOnlyIfWorkWithAppliedDefault);
			SaveAttribute(element, "UseTransactionContext", m_UseTransactionContext, m_IsUseTransactionContextDefault);
			SaveAttribute(element, "AfterInsert", m_AfterInsert, m_IsAfterInsertDefault);
			SaveAttribute(element, "AfterUpdate", m_AfterUpdate, m_IsAfterUpdateDefault);
			SaveAttribute(element, "AfterDelete", m_AfterDelete, m_IsAfterDeleteDefault);
			SaveAttribute(element, "FixVariableLoadCode", m_FixVariableLoadCode, m_IsFixVariableLoadCodeDefault);
			// The path is read back only after writing, so the stored path reflects the element as
			// it stands after this save.
			this.InternalPath = element.InternalPath ;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		
		/// <summary>
		/// Writes only values that are both non-default and non-null. For a fresh instance, every
		/// typed setting is skipped and only extra properties reach the element.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Copies only the eleven typed settings, and only through the public setters, so every
		/// default flag in the copy ends up false even where the source still had defaults. Saving
		/// a clone therefore writes all eleven attributes, except strings that are null. Element
		/// name, extra properties, parent and internal path are not copied.
		/// </summary>
		public SettingsTemplateElement Clone()
		{
			SettingsTemplateElement c = new SettingsTemplateElement();
			c.FormTemplate = this.FormTemplate;
			c.UpdateTransaction = this.UpdateTransaction;
			c.GenerateNoPromptRule = this.GenerateNoPromptRule;
			c.SelectionIsMain = this.SelectionIsMain;
			c.TabsForParallelTransactions = this.TabsForParallelTransactions;
			c.CallTransactionsOnlyIfWorkWithApplied = this.CallTransactionsOnlyIfWorkWithApplied;
			c.UseTransactionContext = this.UseTransactionContext;
			c.AfterInsert = this.AfterInsert;
			c.AfterUpdate = this.AfterUpdate;
			c.AfterDelete = this.AfterDelete;
			c.FixVariableLoadCode = this.FixVariableLoadCode;
			return c;
		}
		IWorkWithSettingsElement IWorkWithSettingsElement.Clone() { return this.Clone(); }
		
		/// <summary>
		/// This element has no children. An empty path addresses the element itself, and any
		/// non-empty path throws, naming its first segment; for example, ["Foo"] fails with "Child
		/// 'Foo' not found".
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			string childToSearch = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childToSearch, GetType()));
		}
		
		/// <summary>
		/// Returns the same fixed text that LoadFrom and SaveTo require as the element type.
		/// </summary>
		public override string ToString()
		{
			return "Template";
		}
	}
}
