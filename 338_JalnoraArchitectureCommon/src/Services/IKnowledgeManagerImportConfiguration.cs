/*
 * Configuration hook that sets the items an import works on.
 */
using System.Collections.Generic;

using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	public interface IKnowledgeManagerImportConfiguration
	{
		void SetItems(IEnumerable<IExportItem> items);
		
	}
}
