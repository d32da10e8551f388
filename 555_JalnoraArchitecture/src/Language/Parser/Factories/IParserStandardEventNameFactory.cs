using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="StandardEventName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserStandardEventNameFactory
	{
		StandardEventName	CreateStandardEventNameData();
		IParserStandardEventName	CreateStandardEventNameByData( ObjectBase ob );
		IParserStandardEventName	CreateStandardEventName();
		IParserStandardEventName	CreateStandardEventName( StandardEventName standardeventname );
		IParserStandardEventName	CreateStandardEventName( StandardEventName standardeventname , IParserObjectBase goParent );
	}
}
