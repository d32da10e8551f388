// Written from its callers: the messages of the ParseExceptions AbstractParser and ConditionalRuleParser throw (the
// string.Format arguments they pass give each message's place holders). No resource file of the parser is in the
// tree; the texts are written from the names.
namespace Jalnora.Aldanix.Parser.Resources
{
	public static class ParserMessages
	{
		/// <summary>{0}: line, {1}: the text read.</summary>
		public static string LexicalError
		{
			get { return "Lexical error at line {0}: unexpected '{1}'"; }
		}

		/// <summary>{0}: line, {1}: the tokens expected.</summary>
		public static string SyntaxError
		{
			get { return "Syntax error at line {0}; expected:{1}"; }
		}

		/// <summary>{0}: the internal error's code.</summary>
		public static string InternalError
		{
			get { return "Internal parser error ({0})"; }
		}

		public static string CommentError
		{
			get { return "Unterminated comment"; }
		}

		/// <summary>{0}: the relevant data's name.</summary>
		public static string UndefinedRelevantData
		{
			get { return "Relevant data '{0}' is not defined"; }
		}

		/// <summary>{0}: the attribute's name.</summary>
		public static string InvalidAttribute
		{
			get { return "'{0}' is not a valid attribute"; }
		}

		public static string FormatInvalidProperty(string propertyName)
		{
			return string.Format("'{0}' is not a valid property", propertyName);
		}

		public static string FormatInvalidTrnAttribute(string attributeName, string transactionName)
		{
			return string.Format("Attribute '{0}' is not in transaction '{1}'", attributeName, transactionName);
		}

		public static string FormatInvalidObject(string objectName)
		{
			return string.Format("'{0}' is not a valid object", objectName);
		}

		public static string FormatAmbiguousAttributeReference(string attributeName, string transactions)
		{
			return string.Format("The reference to attribute '{0}' is ambiguous: it is in {1}", attributeName, transactions);
		}
	}
}
