namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// Words of the rules language that validators compare names with (ignoring case).
	/// </summary>
	public static class Keywords
	{
		/// <summary>
		/// The prefix of an input parameter (Constants.PrefixIn).
		/// </summary>
		public const string In = Constants.PrefixIn;
		public const string Prompt = "prompt";
	}
}
