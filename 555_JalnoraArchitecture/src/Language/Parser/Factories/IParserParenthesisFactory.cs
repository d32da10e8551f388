using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Parenthesis"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserParenthesisFactory
	{
		Parenthesis	CreateParenthesisData();
		IParserParenthesis	CreateParenthesisByData( ObjectBase ob );
		IParserParenthesis	CreateParenthesis();
		IParserParenthesis	CreateParenthesis( Parenthesis parenthesis );
		IParserParenthesis	CreateParenthesis( Parenthesis parenthesis , IParserObjectBase goParent );
	}
}
