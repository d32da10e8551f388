using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ArrayName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserArrayNameFactory
	{
		ArrayName	CreateArrayNameData();
		IParserArrayName	CreateArrayNameByData( ObjectBase ob );
		IParserArrayName	CreateArrayName();
		IParserArrayName	CreateArrayName( ArrayName arrayname );
		IParserArrayName	CreateArrayName( ArrayName arrayname , IParserObjectBase goParent );
	}
}
