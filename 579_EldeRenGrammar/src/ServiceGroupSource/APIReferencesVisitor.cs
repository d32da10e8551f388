/*
 * Walks a service-group parse tree and passes each implementation reference and implementation
 * name to a GrammarReferenceRewriter. The rewriter is built with the shared service placeholder
 * and with the interface and deserializing flags, and the same flags decide how a service
 * placeholder node is handled.
 */
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using EldeRen.Grammar.Utils;
using System;
namespace EldeRen.Grammar.ServiceGroupSource
{
	internal class APIReferencesVisitor : ServiceGroupSourcePartBaseListener
	{
		private bool m_isInterface = false;
		private bool m_isDeserializing = false;
		public GrammarReferenceRewriter Grammar { get; }
		public APIReferencesVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, List<Guid> constantTypes, bool isDeserializing, bool isInterface)
		{
			m_isInterface = isInterface;
			m_isDeserializing = isDeserializing;
			Grammar = new GrammarReferenceRewriter(source, objects, module, types, constantTypes, m_isDeserializing, m_isInterface, APIToInterfaceVisitor.SERVICE_PLACEHOLDER);

		}

		public override void EnterImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context)
		{
			// Strips '@' from both ends and wraps the rest in braces unless it already starts with
			// one, e.g. "@abc" becomes "{abc}".
			string reference = context.GetText().Trim('@');
			if (!reference.StartsWith("{"))
				reference = "{" + reference + "}";
			Grammar.ResolveReference(reference, context);
		}

		public override void EnterImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context)
		{
			Grammar.ResolveName(context);
		}
		public override void EnterService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context)
		{
			base.EnterService_placeholder(context);
			// In an interface the placeholder is left alone; outside one it is accepted only while
			// deserializing, where the rewriter repairs it, and otherwise the walk is aborted with
			// an exception.
			if (!m_isInterface)
			{
				if (!m_isDeserializing)
				{
					throw new Exception("Placeholder for service only valid in Interface");
				}
				Grammar.PlaceHolderFix(context);
			}
		}

	}
}
