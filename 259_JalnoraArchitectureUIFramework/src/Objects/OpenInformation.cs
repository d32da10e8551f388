/*
 * Holds a select-all switch and an optional dictionary of named flags in public mutable fields.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class OpenInformation
	{
		public bool SelectAll;

		public IDictionary<string, object> Flags;

		/// <summary>
		/// Flags stays null here, so code reading Flags must allow for null.
		/// </summary>
		public OpenInformation(bool selectAll)
			: this(selectAll, null)
		{
		}

		public OpenInformation(bool selectAll, IDictionary<string, object> flags)
		{
			SelectAll = selectAll;
			Flags = flags;
		}
	}
}
