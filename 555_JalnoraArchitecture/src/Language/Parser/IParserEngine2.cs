using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// A parser engine that also gives the structure it parsed last.
	/// </summary>
	public interface IParserEngine2 : IParserEngine
	{
		IParserObjectBase Structure { get; }
	}
}
