using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="StringConstantNoTranslatable"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserStringConstantNoTranslatableFactory
	{
		StringConstantNoTranslatable	CreateStringConstantNoTranslatableData();
		IParserStringConstantNoTranslatable	CreateStringConstantNoTranslatableByData( ObjectBase ob );
		IParserStringConstantNoTranslatable	CreateStringConstantNoTranslatable();
		IParserStringConstantNoTranslatable	CreateStringConstantNoTranslatable( StringConstantNoTranslatable stringconstantnotranslatable );
		IParserStringConstantNoTranslatable	CreateStringConstantNoTranslatable( StringConstantNoTranslatable stringconstantnotranslatable , IParserObjectBase goParent );
	}
}
