/*
 * Gives intelli-tips for the expression before the cursor. It resolves the expression's class and
 * then asks the shared helper for the tips.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.TextEditor.RulesLanguage
{
	internal class RulesIntelliTipsManager : IInfoIntelliTipsManager
	{
		private readonly ILanguageManager m_Manager;

		public RulesIntelliTipsManager(ILanguageManager languageManager)
		{		   
			m_Manager = languageManager;
		}

		#region IInfoIntelliTipsManager Members

		public IEnumerable<IntelliTipsInfo> GetIntelliTipsInfo(ICodeDocument document, string context)
		{
			// A null document yields an empty sequence.
			if (document != null)
			{
				ITypedObjectInfo objectInfo = null;

				// A failed resolution is swallowed and leaves objectInfo null; the helper is still
				// called with that null.
				try { objectInfo = m_Manager.ResolveClass(document.ParserInfo, context); }
				catch { }

				foreach (IntelliTipsInfo mi in IntelliTipsInfoHelper.GetIntelliTipsInfo(m_Manager, document.ParserInfo, objectInfo))
				{
					yield return mi;
				}
			}			
		}

		#endregion
	}
}
