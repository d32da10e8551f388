using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Formula"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserFormulaFactory
	{
		Formula	CreateFormulaData();
		IParserFormula	CreateFormulaByData( ObjectBase ob );
		IParserFormula	CreateFormula();
		IParserFormula	CreateFormula( Formula formula );
		IParserFormula	CreateFormula( Formula formula , IParserObjectBase goParent );
	}
}
