/*
 * Stores a model and its export options in a SerializationContext under CONTEXT_KEY so
 * serialization code can find them later. The constructor is private, so SetContext is the only
 * way to create an instance. GetContext and GetExportOptions read the entry back and cast it, so
 * SetContext has to run on the same context first.
 */
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	public class KnowledgeManagerContext
	{
		private KnowledgeManagerContext(KBModel model, ExportOptions options)
		{
			Model = model;
			Options = options;
		}
		public const string CONTEXT_KEY = "KnowledgeManagerContext";
		/// <summary>
		/// The knowledge base that owns Model, so it needs a non-null Model.
		/// </summary>
		public KnowledgeBase KB { get { return Model.KB; } }
		public KBModel Model { get; private set; }
		public ExportOptions Options { get; private set; }

		public static void SetContext(SerializationContext context, KBModel model, ExportOptions options)
		{
			context[CONTEXT_KEY] = new KnowledgeManagerContext(model, options);
		}

		public static KnowledgeManagerContext GetContext(SerializationContext context)
		{
			// An entry of another type under this key makes the cast throw.
			return (KnowledgeManagerContext)context[CONTEXT_KEY];
		}
	}

	public static class SerializationContextExtensions
	{
		public static ExportOptions GetExportOptions(this SerializationContext context)
		{
			return KnowledgeManagerContext.GetContext(context).Options;
		}
	}
}
