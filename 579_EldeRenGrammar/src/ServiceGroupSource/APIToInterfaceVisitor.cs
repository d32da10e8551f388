/*
 * Rewrites each implementation node of a service-group parse tree through
 * GrammarReferenceRewriter.ConvertToInterface, with the rewriter set to interface mode and not
 * deserializing.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Jalnora.Architecture.Common.Objects;
using EldeRen.Grammar.Utils;

namespace EldeRen.Grammar.ServiceGroupSource
{
	internal class APIToInterfaceVisitor : ServiceGroupSourcePartBaseListener
	{
		/// <summary>
		/// Placeholder text shared with APIReferencesVisitor, which passes the same value to its
		/// own rewriter.
		/// </summary>
		internal const string SERVICE_PLACEHOLDER = "*Service";
		public GrammarReferenceRewriter Grammar { get; }

		public APIToInterfaceVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, List<Guid> constantTypes)
		{
			Grammar = new GrammarReferenceRewriter(source, objects, module, types, constantTypes, false, true, SERVICE_PLACEHOLDER);
		}

		public override void EnterImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context)
		{
			base.EnterImplementation(context);
			Grammar.ConvertToInterface(context);
		}
	}
}
