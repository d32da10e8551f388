using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="CommandLine"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandLineFactory
	{
		CommandLine	CreateCommandLineData();
		IParserCommandLine	CreateCommandLineByData( ObjectBase ob );
		IParserCommandLine	CreateCommandLine();
		IParserCommandLine	CreateCommandLine( CommandLine commandline );
		IParserCommandLine	CreateCommandLine( CommandLine commandline , IParserObjectBase goParent );
	}
}
