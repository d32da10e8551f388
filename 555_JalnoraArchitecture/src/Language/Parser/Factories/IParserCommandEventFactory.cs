using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="CommandEvent"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserCommandEventFactory
	{
		CommandEvent	CreateCommandEventData();
		IParserCommandEvent	CreateCommandEventByData( ObjectBase ob );
		IParserCommandEvent	CreateCommandEvent();
		IParserCommandEvent	CreateCommandEvent( CommandEvent commandevent );
		IParserCommandEvent	CreateCommandEvent( CommandEvent commandevent , IParserObjectBase goParent );
	}
}
