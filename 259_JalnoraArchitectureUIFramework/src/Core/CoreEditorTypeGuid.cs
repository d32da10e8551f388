using System;

namespace Jalnora.Architecture.UI.Framework.Core
{
	/// <summary>
	/// Identifiers of the editor types the core UI itself provides.
	/// </summary>
	public class CoreEditorTypeGuid
	{
		// Made for this build; nothing in the tree gives it.
		public const string InformationID = "AA47CAD5-9C88-4104-B866-1349FE5339D9";
		/// <summary>The editor of a document's information part.</summary>
		public static readonly Guid Information = new Guid(InformationID);
	}
}
