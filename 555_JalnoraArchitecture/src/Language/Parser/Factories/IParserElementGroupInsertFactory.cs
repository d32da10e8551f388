using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementGroupInsert"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementGroupInsertFactory
	{
		ElementGroupInsert	CreateElementGroupInsertData();
		IParserElementGroupInsert	CreateElementGroupInsertByData( ObjectBase ob );
		IParserElementGroupInsert	CreateElementGroupInsert();
		IParserElementGroupInsert	CreateElementGroupInsert( ElementGroupInsert elementgroupinsert );
		IParserElementGroupInsert	CreateElementGroupInsert( ElementGroupInsert elementgroupinsert , IParserObjectBase goParent );
	}
}
