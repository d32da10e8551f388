using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ReferenceRule"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserReferenceRuleFactory
	{
		ReferenceRule	CreateReferenceRuleData();
		IParserReferenceRule	CreateReferenceRuleByData( ObjectBase ob );
		IParserReferenceRule	CreateReferenceRule();
		IParserReferenceRule	CreateReferenceRule( ReferenceRule referencerule );
		IParserReferenceRule	CreateReferenceRule( ReferenceRule referencerule , IParserObjectBase goParent );
	}
}
