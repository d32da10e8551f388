using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="CommandLineConditional"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandLineConditionalFactory
	{
		CommandLineConditional	CreateCommandLineConditionalData();
		IParserCommandLineConditional	CreateCommandLineConditionalByData( ObjectBase ob );
		IParserCommandLineConditional	CreateCommandLineConditional();
		IParserCommandLineConditional	CreateCommandLineConditional( CommandLineConditional commandlineconditional );
		IParserCommandLineConditional	CreateCommandLineConditional( CommandLineConditional commandlineconditional , IParserObjectBase goParent );
	}
}
