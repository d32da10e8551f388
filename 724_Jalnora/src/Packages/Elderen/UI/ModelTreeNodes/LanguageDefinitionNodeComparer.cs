/*
 * Orders language definition nodes by their display text using string.CompareTo, which is a
 * culture-sensitive comparison under the current culture. ReloadNodes uses it to sort its list.
 */
using System.Collections.Generic;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	internal sealed class LanguageDefinitionNodeComparer : IComparer<LanguageDefinitionNode>
	{
		#region IComparer<LanguageDefinitionNode> Members

		public int Compare(LanguageDefinitionNode x, LanguageDefinitionNode y)
		{
			return x.Text.CompareTo(y.Text);
		}

		#endregion
	}
}
