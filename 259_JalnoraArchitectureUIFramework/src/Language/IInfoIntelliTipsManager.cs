using System.Collections.Generic;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Intelli tips manager
	/// </summary>
	public interface IInfoIntelliTipsManager
	{
		/// <summary>
		/// Gets the intelli tips info.
		/// </summary>
		/// <param name="document">The document.</param>
		/// <param name="context">full sentence to analyze.</param>
		/// <returns></returns>
		IEnumerable<IntelliTipsInfo> GetIntelliTipsInfo(ICodeDocument document, string context);
	}
}
