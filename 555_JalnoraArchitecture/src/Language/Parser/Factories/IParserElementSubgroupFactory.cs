using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementSubgroup"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementSubgroupFactory
	{
		ElementSubgroup	CreateElementSubgroupData();
		IParserElementSubgroup	CreateElementSubgroupByData( ObjectBase ob );
		IParserElementSubgroup	CreateElementSubgroup();
		IParserElementSubgroup	CreateElementSubgroup( ElementSubgroup elementsubgroup );
		IParserElementSubgroup	CreateElementSubgroup( ElementSubgroup elementsubgroup , IParserObjectBase goParent );
	}
}
