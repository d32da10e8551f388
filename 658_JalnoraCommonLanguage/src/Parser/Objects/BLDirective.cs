using System;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// A directive of a directive block: a string naming the environment its section runs in.
	/// </summary>
	internal class BLDirective : BLStringConstant, IParserDirective
	{
		/// <summary>
		/// The environment the directive names (e.g. ENV_JAVA); a name that is no environment
		/// gives 0, so its section is hidden everywhere.
		/// </summary>
		public ParserEnvironments Environment
		{
			get
			{
				ParserEnvironments env;
				if (Text != null && Enum.TryParse(Text.Trim('"', '\'', ' ', '[', ']'), true, out env))
				{
					return env;
				}
				return 0;
			}
		}

		public BLDirective() : base() { }
		public BLDirective(Directive directive) : base(directive) { }
		internal BLDirective(IParserDirective directive) : base(directive) { }
	}
}
