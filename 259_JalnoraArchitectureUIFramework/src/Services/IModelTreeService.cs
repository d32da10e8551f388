/*
 * Declares a service that returns the model tree and holds a settable resolver for its nodes.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IModelTreeService : IGxService
	{
		IModelTree GetModelTree();
        IModelTreeResolver Resolver { get; set; }
	}

}
