/*
 * Declares showing the wiki on its own, for a KBCategory or for a KBObject.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IWikiService : IGxService
    {
		void ShowCategory(KBCategory category);
		void ShowDocument(KBObject kbObject);
		void Show();
    }
}
