using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common.Parts.Providers
{
	/// <summary>
	/// Something other than an object (e.g. a pattern instance element) that supplies the
	/// variables part its properties are resolved against, and the parser info for its sources.
	/// </summary>
	public interface IVariablesPartProvider
	{
		VariablesPart GetPart();
		/// <summary>
		/// The part the variable pickers list; AfterPartUsed hands back the part once they have used
		/// it, so a changed part can be kept.
		/// </summary>
		VariablesPart GetPartToSelect();
		void AfterPartUsed(VariablesPart part);
		/// <summary>
		/// Null when the provider has no parser info of its own for the type.
		/// </summary>
		ParserInfo GetParserInfo(ParserType type);
	}
}
