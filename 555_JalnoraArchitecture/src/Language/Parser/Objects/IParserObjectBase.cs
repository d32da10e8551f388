using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// A parsed node wrapped with its behaviour: validation, tokenizing and text serialization,
	/// over the position and token of its Data.
	/// </summary>
	public interface IParserObjectBase
	{
		int Row { get; set; }
		int CharPosition { get; set; }
		int Token { get; set; }
		ExpressionType Code { get; set; }
		ObjectBase Data { get; set; }
		IParserObjectBase Parent { get; set; }
		object Tag { get; set; }

		string SerializeToText(IParserData validationdata);
		void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata);
		bool Validate(IParserData validationdata);
		bool Validate(IParserData validationdata, ExpressionType expectedtype);
		bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel);
		IParserObjectBase GetTipInfoObject();
	}
}
