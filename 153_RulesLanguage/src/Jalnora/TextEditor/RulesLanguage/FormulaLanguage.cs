/*
 * Builds the editor language named "Formula" from helper managers that share one language manager
 * and model, and every parser context they create is a formula parser. The choice manager offers a
 * fixed list of choice kinds. It answers attribute requests from the attribute collection given at
 * construction instead of the base lookup. The colorizer only points at a definitions file under
 * the startup path.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Jalnora.Common.Collections;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.TextEditor.RulesLanguage
{
	internal class FormulaInfoTipManager : BaseInfoTipManager
	{		
		/// <summary>
		/// Info tips use a formula parser context with an empty object type and the expression
		/// formula part type.
		/// </summary>
		public FormulaInfoTipManager(ILanguageManager languageManager, KBModel model)
			: base(languageManager, new ParserInfo(model, ParserType.Formula), model, Guid.Empty, FormulaTypes.ExpressionFormula)
		{
		}
	}

	internal class FormulaIntelliTipsManager : BaseIntelliTipsManager
	{
		public FormulaIntelliTipsManager(ILanguageManager languageManager, KBModel model)
			: base(languageManager, new ParserInfo(model, ParserType.Formula))
		{
		}
	 }

	internal class FormulaChoiceManager : BaseChoiceManager
	{
		private readonly AttributeCollection m_Scope;
		
		public FormulaChoiceManager(ILanguageManager languageManager, KBModel model,  AttributeCollection scope)
			: base(languageManager, model, new ChoiceInfo.ChoiceType[] { ChoiceInfo.ChoiceType.Variable, ChoiceInfo.ChoiceType.Attribute, ChoiceInfo.ChoiceType.Function, ChoiceInfo.ChoiceType.Procedure, ChoiceInfo.ChoiceType.Object, ChoiceInfo.ChoiceType.UDP, ChoiceInfo.ChoiceType.Pattern })
		{
      m_Scope = scope;
		}

		public override System.Collections.Generic.IEnumerable<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType type, int lstIdxOfPto)
    {
      GetModel(document);
      // Attribute choices come only from m_Scope, filtered by the typed context; every other
      // choice kind falls through to the base lookup.
      if (type == ChoiceInfo.ChoiceType.Attribute)
      {
        return ChoiceInfoHelper.GetChoices(m_Scope, type, context);
      }
      return base.GetChoices(document, context, type, lstIdxOfPto);
    }

		protected override ParserInfo GetParserInfo(ICodeDocument document)
		{
			return new ParserInfo(m_Model, ParserType.Formula);
		}
		
		/// <summary>
		/// Whatever the document, this reports no object type, the expression formula part type and
		/// success.
		/// </summary>
		protected override bool GetObjectPartTypes(Jalnora.Architecture.Language.ICodeDocument document, out Guid objType, out Guid partType)
		{
			objType = Guid.Empty;
			partType = FormulaTypes.ExpressionFormula;
			return true;
		}
		
	}
		
	internal class FormulaColorizer : IColorizer
	{
		private string m_ConfigurationFile;

		public FormulaColorizer(string basePath)
		{
			// With a base path of C:\App this gives C:\App\Definitions\formula.xml, because the
			// backslash separator is written into the relative part.
			m_ConfigurationFile = Path.Combine(basePath, @"Definitions\" + "formula.xml");
		}

		public string ConfigurationFile
		{
			get{ return m_ConfigurationFile; }
		}
  }
	
	public class FormulaLanguage : GenericLanguageInfo
	{

		/// <summary>
		/// The slots passed as null are left empty for this language, and drag and drop uses the
		/// plain base manager.
		/// </summary>
		public FormulaLanguage(ILanguageManager languageManager,
													 string startupPath,
													 KBModel model,
													 AttributeCollection scope)
			: base("Formula",
							 new FormulaColorizer(startupPath),
							 new FormulaInfoTipManager(languageManager, model),
							 new FormulaIntelliTipsManager(languageManager, model),
							 new FormulaChoiceManager(languageManager, model, scope),
							 null,
							 new BaseDragDropManager(),
							 null)
		{
		}
	}
}
