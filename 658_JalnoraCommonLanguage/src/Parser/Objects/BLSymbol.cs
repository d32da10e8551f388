/*
 * A symbol in the parser tree, treated as a word that may include blanks; its Tokenize override
 * only calls the inherited tokenizing, and its constructors only forward to the base class.
 */
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal	class	BLSymbol	:	BLWordWithBlanks, IParserSymbol
	{
		#region IParserNode Members
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			base.Tokenize(tokenhandler, validationdata);
		}
		#endregion

		#region Constructors
		public	BLSymbol()	:	base()	{	}
		public	BLSymbol(Symbol symbol)	:	base(symbol)	{	}
		internal	BLSymbol(IParserSymbol symbol)	:	base(symbol)	{	}
		#endregion
	}
}
