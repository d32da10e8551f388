/*
 * Declares handler delegates for a knowledge base event and for a model change, which passes the
 * previous model and the new one.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public delegate void KBEventHandler(KnowledgeBase kb);
    public delegate void ModelEventHandler(KBModel previousModel, KBModel model);
}
