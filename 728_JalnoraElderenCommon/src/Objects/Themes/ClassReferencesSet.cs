/*
 * A set of unique strings that also carries a non-null template string and a composable flag, both
 * fixed at construction.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ClassReferencesSet : HashSet<string>
	{
		public string Template { get; }
		public bool Composable { get; }

		public ClassReferencesSet(string template, bool composable = false) {
			if (template == null)
				throw new ArgumentNullException(nameof(template));
			Template = template;
			Composable = composable;
		}

	}
}
