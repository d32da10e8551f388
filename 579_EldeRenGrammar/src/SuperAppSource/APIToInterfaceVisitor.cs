/*
 * Rewrites each implementation in a parsed part into interface form. The GrammarReferenceRewriter
 * is created with deserializing off and interface mode on. The caller reads the converted text
 * from Grammar.Rewriter once the walk has finished.
 */
using System;
using Antlr4.Runtime.Misc;
using EldeRen.Grammar.Utils;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using Antlr4.Runtime;
using Jalnora.Common.Diagnostics;

namespace EldeRen.Grammar.SuperAppSource
{
	internal class APIToInterfaceVisitor : SuperAppSourcePartBaseListener
	{
		/// <summary>
		/// The same placeholder text is passed to the rewriter here and by APIReferencesVisitor.
		/// </summary>
		internal const string SUPERAPP_PLACEHOLDER = "*Superapp";
		public GrammarReferenceRewriter Grammar { get; }

		public APIToInterfaceVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, List<Guid> constanTypes)
		{
			Grammar = new GrammarReferenceRewriter(source, objects, module, types, constanTypes, false, true, SUPERAPP_PLACEHOLDER);
		}
		public override void EnterImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context)
		{
			base.EnterImplementation(context);
			Grammar.ConvertToInterface(context);
		}
	}
}
