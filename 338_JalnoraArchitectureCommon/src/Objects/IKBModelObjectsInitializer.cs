using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services.KMW;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Fills a model-objects collection built over an import, once its maps are set up.
	/// </summary>
	public interface IKBModelObjectsInitializer
	{
		void Initialize(KBVirtualModelObjects memoryModel, KBModel baseModel, KBModel baseFactoryModel, KBModel importModel, IEnumerable<IExportItem> importItems, IEnumerable<IdentityMapItem> idMap);
	}
}
