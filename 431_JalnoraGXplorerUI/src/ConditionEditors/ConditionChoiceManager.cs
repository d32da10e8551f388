/*
 * Supplies completion choices for the condition editor but never offers any: both GetChoices
 * overloads end in the same empty list, and GetChoiceTypeFromGuid returns None for every Guid.
 * Only ChoiceImageProvider does real work, handing back the shared rules-language image provider.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Runtime;

namespace Jalnora.GXplorer.UI.ConditionEditors
{
	internal class ConditionChoiceManager : IChoiceManager
	{
        public ConditionChoiceManager()
            : base()
		{
		}
        #region IChoiceManager Members

        public IList<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType[] types)
		{
            // A new list is built on every call, so a caller that adds to it does not change what
            // later calls return.
            IList<ChoiceInfo> hints = new List<ChoiceInfo>();
			return hints;
		}

        public IChoiceImageProvider ChoiceImageProvider
		{
			get
			{
                return Jalnora.TextEditor.RulesLanguage.ChoiceImageProvider.Instance; 
			}
		}

        public IList<ChoiceInfo> GetChoices(ICodeDocument document, string context)
        {
            // Passing every choice type makes this overload give the same empty result as the
            // three-argument one.
            return GetChoices(document, context, ChoiceInfo.AllChoiceTypes);
        }
        #endregion

        public ChoiceInfo.ChoiceType GetChoiceTypeFromGuid(Guid guid)
        {
            return ChoiceInfo.ChoiceType.None;
        }
    }
}
