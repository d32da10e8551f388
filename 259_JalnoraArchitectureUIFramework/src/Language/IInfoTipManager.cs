using Jalnora.Architecture.Language;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Manager of InfoTips 
	/// </summary>
	public interface IInfoTipManager
	{
		/// <summary>
		/// Gets the method info.
		/// </summary>
		/// <param name="document">The document.</param>
		/// <param name="context">full sentence to analyze.</param>
		/// <returns></returns>
		IOverloadMethodInfo GetMethodInfo(ICodeDocument document, string context);
    }
}
