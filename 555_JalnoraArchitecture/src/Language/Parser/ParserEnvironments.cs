using System;

namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// Environments a rule or parameter applies to; combined as flags.
	/// </summary>
	[Flags]
	public enum ParserEnvironments
	{
		None = 0,
		TransactionBusinessComponent = 1,
		Text = 2,
		Web = 4,
		Win = 8,
		All = TransactionBusinessComponent | Text | Web | Win
	}
}
