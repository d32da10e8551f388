/*
 * Serves the statistics service with no behavior in these members: RegisterEvent discards its
 * arguments, and both query methods return an empty sequence whatever the model, type or count.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using System.Runtime.InteropServices;
using System.Linq;

namespace Jalnora.Architecture.Common.Services
{
	[Guid("E51D97B1-92F6-45ee-AB56-DC014CA4BA67")]
	public partial class StatisticsService : AbstractService, IStatisticsService
	{
		internal static readonly StatisticsService Default = new StatisticsService();

		public void RegisterEvent(KBModel model, Guid type, string additionalInfo, string user)
		{
		}

		public IEnumerable<OperationEvent> GetOperationsByDate(KBModel model, Guid type, int count)
		{
			// count is not used; the result is empty even when count is positive.
			return Enumerable.Empty<OperationEvent>();
		}

		public IEnumerable<OperationEvent> GetEntitiesByDate(KBModel model, Guid type, int count)
		{
			return Enumerable.Empty<OperationEvent>();
		}
	}
}
