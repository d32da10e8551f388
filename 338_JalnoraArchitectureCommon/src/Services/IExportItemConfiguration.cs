/*
 * Sets or resets the handler used when an item's header is saved.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Services
{
	public interface IExportItemConfiguration
	{
		void SetSaveHeaderHandler(SaveHeaderHandler handler);
		void ResetSaveHeaderHandler();
	}
}
