using System;

namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// Environments a rule or parameter applies to; combined as flags. The ENV_ values are the
	/// environments a directive names for the code of its block.
	/// </summary>
	[Flags]
	public enum ParserEnvironments
	{
		None = 0,
		Undefined = None,
		TransactionBusinessComponent = 1,
		Text = 2,
		Web = 4,
		Win = 8,
		All = TransactionBusinessComponent | Text | Web | Win,
		ENV_SERVER = 16,
		ENV_CLIENT = 32,
		ENV_JAVA = 64,
		ENV_CSHARP = 128,
		ENV_ALL = ENV_SERVER | ENV_CLIENT | ENV_JAVA | ENV_CSHARP,
		// Other names the signature and rule definitions give the environments above.
		Windows = Win,
		WinAndInternet = Web,
		Console = Text,
		BusinessComponent = TransactionBusinessComponent,
		AllEnvironments = All,
		AllObjects = All,
		// The environments of workflow signatures (627's KBObjectHelper): the reorganization and the
		// rules; values made for this build.
		REORGANIZATION = 256,
		Rules = 512,
	}
}
