/*
 * Walks a parsed part and passes each implementation reference and implementation name to one
 * GrammarReferenceRewriter. That rewriter is built in the constructor over the same token stream.
 * Callers read the rewritten text and the collected references from Grammar after the walk.
 */
using EldeRen.Grammar.Utils;
using Antlr4.Runtime;
using Jalnora.Architecture.Common.Objects;
using System;
using System.Collections.Generic;
using Antlr4.Runtime.Misc;

namespace EldeRen.Grammar.SuperAppSource
{
	using System;
	internal class APIReferencesVisitor: SuperAppSourcePartBaseListener
	{
		public GrammarReferenceRewriter Grammar { get; }

		private bool m_isInterface;
		private bool m_isDeserializing;

		public APIReferencesVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, List<Guid> constantTypes, bool isDeserializing, bool isInterface)
		{
			m_isInterface = isInterface;
			m_isDeserializing = isDeserializing;
			Grammar = new GrammarReferenceRewriter(source, objects, module, types, constantTypes, m_isDeserializing, m_isInterface, APIToInterfaceVisitor.SUPERAPP_PLACEHOLDER);
		}

		public override void EnterImplementation_reference([NotNull] SuperAppSourcePartParser.Implementation_referenceContext context)
		{
			// Trim removes every leading and trailing '@', and braces are added only when absent.
			// For example, '@abc@' becomes '{abc}', while '{abc}' is left as it is.
			string name = context.GetText().Trim('@');
			if (!name.StartsWith("{")) name = "{" + name + "}";
			Grammar.ResolveReference(name, context);
		}

		public override void EnterImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context)
		{
			Grammar.ResolveName(context);
		}

	}
}
