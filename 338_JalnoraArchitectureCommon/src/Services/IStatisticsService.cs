using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Records the operations done on a model.
	/// </summary>
	public interface IStatisticsService : IGxService
	{
		void RegisterEvent(KBModel model, Guid type, string additionalInfo, string user);
	}
}
