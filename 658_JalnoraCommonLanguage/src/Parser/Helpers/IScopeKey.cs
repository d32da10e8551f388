using System;

namespace Jalnora.Common.Language.Parser.Helpers
{
	/// <summary>
	/// A key of the command scope table: either a general scope (ScopeKey) or an object class and
	/// part (ObjectClassKey, CommandKey). Keys are matched with Equals.
	/// </summary>
	internal interface IScopeKey
	{
	}
}
