using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ListItem"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserListItemFactory
	{
		ListItem	CreateListItemData();
		IParserListItem	CreateListItemByData( ObjectBase ob );
		IParserListItem	CreateListItem();
		IParserListItem	CreateListItem( ListItem listitem );
		IParserListItem	CreateListItem( ListItem listitem , IParserObjectBase goParent );
	}
}
