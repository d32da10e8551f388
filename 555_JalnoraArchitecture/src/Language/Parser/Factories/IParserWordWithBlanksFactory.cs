using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="WordWithBlanks"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserWordWithBlanksFactory
	{
		WordWithBlanks	CreateWordWithBlanksData();
		IParserWordWithBlanks	CreateWordWithBlanksByData( ObjectBase ob );
		IParserWordWithBlanks	CreateWordWithBlanks();
		IParserWordWithBlanks	CreateWordWithBlanks( WordWithBlanks wordwithblanks );
		IParserWordWithBlanks	CreateWordWithBlanks( WordWithBlanks wordwithblanks , IParserObjectBase goParent );
	}
}
