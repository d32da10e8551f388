/*
 * Sets up a text editor control for editing a formula that belongs to a model object such as an
 * attribute, variable, SDT item or domain. Each Start overload picks an owner and a scope of
 * attributes the formula may refer to, then calls the private Initialize. Initialize builds a
 * descriptor context marked for formula editing and passes it, with a FormulaConverter, to the
 * base initialization. It then installs a FormulaLanguage and changes the editor's display
 * settings. Value narrows the base value to a Formula.
 */
using System;
using Jalnora.FrameworkDE.Text;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.TextEditor.RulesLanguage;
using Jalnora.Elderen.Common.Interaction.UI;

namespace Jalnora.Packages.Editors.Formula
{
	internal class FormulaEditorControl : BaseTextEditorControl
	{
		#region Inicialización

		/// <summary>
		/// The scope holds every attribute in the owning transaction's structure, so the formula
		/// can name any of them, not only the attribute being edited.
		/// </summary>
		public void Start(TransactionAttribute trnAtt, object value)
		{
            AttributeCollection globalScope = new AttributeCollection();
            foreach (TransactionAttribute att in trnAtt.Transaction.Structure.GetAttributes())
            {
                globalScope.Add(att.Attribute);
            }

			Initialize(trnAtt.Model, value, globalScope, trnAtt.Attribute);
		}

		public void Start(global::Jalnora.Elderen.Common.Objects.Attribute att, object value)
		{
            // Standalone attributes, variables, SDT items and domains get an empty scope. Only the
            // two transaction-based overloads supply attributes for the formula to refer to.
            AttributeCollection globalScope = new AttributeCollection(); 
			Initialize(att.Model, value, globalScope, att);
		}

        public void Start(Variable var, object value)
        {
            AttributeCollection globalScope = new AttributeCollection();
            Initialize(var.Model, value, globalScope, var);
        }

        public void Start(SDTItem item, object value)
        {
            AttributeCollection globalScope = new AttributeCollection();
            Initialize(item.Model, value, globalScope, item);
        }

        public void Start(Domain dom, object value)
        {
            AttributeCollection globalScope = new AttributeCollection();
            
            Initialize(dom.Model, value, globalScope, dom);
        }

		/// <summary>
		/// Unlike the other overloads, the starting value is the attribute's own Formula rather
		/// than a value from the caller. The scope is every attribute the transaction editor
		/// reports. attItem.Data must be a TransactionAttribute, or the casts throw
		/// InvalidCastException.
		/// </summary>
		public void Start(Jalnora.Packages.Editors.Transaction.Items.AttributeItem attItem)
		{
			global::Jalnora.Elderen.Common.Objects.Attribute att = ((TransactionAttribute)attItem.Data).Attribute;
			AttributeCollection globalScope = attItem.Editor.GetAllAttributes();
			Initialize(((TransactionAttribute)attItem.Data).Model, att.Formula, globalScope, att);
		}

		private void Initialize(KBModel model, object value, AttributeCollection scope, ITypedObject owner)
		{
			// Setting EditingFormula before the base Initialize means the context is fully
			// configured when the converter first receives it.
			FormulaTypeDescriptorContext context = new FormulaTypeDescriptorContext(owner, scope);
			context.EditingFormula = true;
            
            Initialize(context, new FormulaConverter(), value, "FormulaEditor");

			// The language manager comes from the KB's current model, while the model argument is
			// passed separately. Owner and language can therefore refer to different models.
			TextEditor.LanguageInfo = new FormulaLanguage(DataTypeProvider.GetProvider(UIServices.KB.CurrentModel).LanguageManager, PathHelper.StartupPath, model, scope);
			// The configuration is cloned before the setting changes below. A formula is edited
			// without line numbers, outlining or smart indent, and with word wrap on.
			TextEditor.CloneConfiguration();
			TextEditor.Configuration.ShowLineNumbers = false;
			TextEditor.Configuration.WordWrapEnabled = true;
			TextEditor.OutliningButtonVisible = false;
			TextEditor.SmartIndentButtonVisible = false;
		}
		#endregion

		/// <summary>
		/// Hides the base Value. Because of the as-cast, this returns null when the edited value is
		/// not a Formula.
		/// </summary>
		public new global::Jalnora.Elderen.Common.Objects.Formula Value
		{
			get { return base.Value as global::Jalnora.Elderen.Common.Objects.Formula; }
		}

		protected override ParserType ParserType
		{
			get { return ParserType.FormulaEditor; }
		}
	}
}
