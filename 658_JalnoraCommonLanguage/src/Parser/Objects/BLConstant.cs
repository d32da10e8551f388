using System;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// Base of the literal nodes (numbers, strings, dates).
	/// </summary>
	internal class BLConstant : BLWordWithBlanks, IParserConstant
	{
		public BLConstant() : base() { }
		public BLConstant(Constant constant) : base(constant) { }
		internal BLConstant(IParserConstant constant) : base(constant) { }
	}
}
