/*
 * Holds integer token codes shared by the Tokenizer and the parser, as constants on an otherwise
 * empty class. yyErrorCode is 256, and every other code is larger. Delimiter codes advance in
 * steps of two. Most uppercase keyword codes, such as PROPERTY (287), are what Scanner returns,
 * with a mixed-case twin one number higher.
 */
namespace Jalnora.TemplateEngine
{
	public class Token
	{
		/// <summary>
		/// Scanner returns EOF (257) once both the stream and the put-back slot are empty.
		/// </summary>
		public const int EOF = 257;
		public const int NONE = 258;
		public const int ERROR = 259;
		public const int NULL = 260;
		public const int SLASH = 261;
		public const int OP_LT = 262;
		public const int OP_GT = 263;
		public const int EQUAL = 264;
		public const int PERCENT = 265;
		public const int AROA = 266;
		public const int START_CODE = 267;
		public const int END_CODE = 269;
		public const int START_ASPX = 271;
		public const int START_PROPERTY = 273;
		public const int START_COMMENT = 275;
		public const int END_COMMENT = 277;
		public const int START_INNER_CODE = 279;
		public const int LITERAL_STRING = 281;
		public const int EOL = 283;
		public const int EOLRETURN = 284;
		public const int TAB = 285;
		public const int SPACE = 286;
		public const int PROPERTY = 287;
		public const int Property = 288;
		public const int ASSEMBLY = 289;
		public const int Assembly = 290;
		public const int IMPORT = 291;
		public const int Import = 292;
		public const int INCLUDE = 293;
		public const int Include = 294;
		/// <summary>
		/// Scanner returns CODETEMPLATE (295) for the word "Template".
		/// </summary>
		public const int CODETEMPLATE = 295;
		public const int Template = 296;
		public const int SUBTEMPLATE = 297;
		public const int SubTemplate = 298;
		public const int CALLSUBTEMPLATE = 299;
		public const int CallSubTemplate = 300;
		public const int START_SCRIPT = 301;
		public const int RUNAT_TEMPLATE = 303;
		public const int END_SCRIPT = 305;
		public const int yyErrorCode = 256;
		public Token()
		{
		}
	}
}
