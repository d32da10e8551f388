/*
 * Collects the identifier of each variable parameter in a parsed part, passed through
 * NormalizeCase, into a set. Identifiers that are equal after normalization therefore appear only
 * once.
 */
using Antlr4.Runtime.Misc;
using Jalnora.Common.Helpers.Strings;
using System.Collections.Generic;

namespace EldeRen.Grammar.SuperAppSource
{
	using IToken = Antlr4.Runtime.IToken;
	internal class GetVariablesVisitor : SuperAppSourcePartBaseListener
	{
		public readonly HashSet<string> Variables = new HashSet<string>();

		public override void EnterVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context)
		{
			Variables.Add(context.Ident().GetText().NormalizeCase());
		}
	}
}
