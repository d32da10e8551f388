/*
 * Provides a tree node for an installed language that always shows a checkbox, and a comparer that
 * sorts language definition nodes by their Text.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using CmdKeys = Jalnora.Architecture.UI.Framework.Commands.CommandKeys;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
	public class LanguageNode : ObjectNode
	{
		public LanguageNode(Language language)
			: base(language, false)
		{
            HasCheck = true;
		}
	}

    internal sealed class LanguageDefinitionNodeComparer : IComparer<LanguageDefinitionNode>
    {
        public int Compare(LanguageDefinitionNode x, LanguageDefinitionNode y)
        {
            // Ordering follows string.CompareTo, a culture-sensitive comparison, so for example
            // "English" sorts before "Spanish".
            return x.Text.CompareTo(y.Text);
        }
    }
}
