using Jalnora.Architecture.Language;

namespace Jalnora.Core
{
	/// <summary>
	/// The token ids of the common language's nodes as ints, the type of a node's Token, so that
	/// they can be assigned and switched on directly. Each is the TokensIds value of the same
	/// kind of word.
	/// </summary>
	public static class Tokens
	{
		public const int PROP_NAME = (int)TokensIds.PROP_NAME;
		public const int EXTERNAL_PROGRAM_NAME = (int)TokensIds.EXTERNAL_PROGRAM_NAME;
		public const int INTERNAL_PROGRAM_NAME = (int)TokensIds.INTERNAL_PROGRAM_NAME;
		public const int DOMAIN_NAME = (int)TokensIds.tkdomain;
		public const int CONDITION_NAME = (int)TokensIds.CONDITION_NAME;
		public const int TRNLEVEL = (int)TokensIds.LEVEL;
		public const int ATTRIB_NAME = (int)TokensIds.tkatt;
		public const int SOURCE_NAME = (int)TokensIds.SOURCE_NAME;
		public const int OBJECT_NAME = (int)TokensIds.OBJECT_NAME;
		public const int PREFIX = (int)TokensIds.PREFIX;

		public const int COMPARE = (int)TokensIds.EQUAL;
		public const int GREATERTHAN = (int)TokensIds.GREATER;
		public const int GREATERTHANEQUAL = (int)TokensIds.GREATEREQUAL;
		public const int LESSTHAN = (int)TokensIds.SMALLER;
		public const int LESSTHANEQUAL = (int)TokensIds.SMALLEREQUAL;
	}
}
