/*
 * Forwards implementation references and names found in the parse tree to a
 * GrammarReferenceRewriter, which is built once per visitor with the given token stream, objects,
 * module, types and a new empty list.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using EldeRen.Grammar.Utils;
using Guid = System.Guid;

namespace EldeRen.Grammar.UrlRewriteSource
{
	class ReferencesVisitor : UrlRewriteSourcePartBaseListener, IReferencesRewriter
	{
		public GrammarReferenceRewriter Grammar { get; }
		public ReferencesVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types)
		{
			Grammar = new GrammarReferenceRewriter(source, objects, module, types, new List<Guid>());
		}

		public override void EnterImplementation_reference([NotNull] UrlRewriteSourcePartParser.Implementation_referenceContext context)
		{
			// The '@' characters are trimmed from both ends of the reference text before it is
			// resolved.
			string guid = context.guid_string().GetText().Trim('@');
			Grammar.ResolveReference(guid, context);
		}
		public override void EnterImplementation_name([NotNull] UrlRewriteSourcePartParser.Implementation_nameContext context)
		{
			Grammar.ResolveName(context);
		}
	}
}
