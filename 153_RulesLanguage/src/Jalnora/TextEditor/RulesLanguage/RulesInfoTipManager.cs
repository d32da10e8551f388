/*
 * Info-tip manager for the rules language that adds no behaviour beyond its base class.
 */
using System;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.TextEditor.RulesLanguage
{
	internal class RulesInfoTipManager : BaseInfoTipManager
	{
		public RulesInfoTipManager(ILanguageManager languageManager, Guid objClass, Guid partGuid) :
			base(languageManager, objClass, partGuid)
		{		
		}
	}
}
