using System;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// A Using clause: a command line whose keyword is USING (or ORDER, when a select condition
	/// rewrites a forced order).
	/// </summary>
	internal class BLCommandUsing : BLCommandLine, IParserCommandUsing
	{
		public BLCommandUsing()
		{
		}

		public BLCommandUsing(CommandUsing commandusing)
			: base(commandusing)
		{
		}

		internal BLCommandUsing(IParserCommandUsing commandusing)
			: base(commandusing)
		{
		}
	}
}
