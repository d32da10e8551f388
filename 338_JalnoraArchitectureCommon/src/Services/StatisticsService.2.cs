/*
 * Adds operation-event queries to the statistics service, and both overloads yield no events.
 */
using Jalnora.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	public partial class StatisticsService : AbstractService, IStatisticsService
	{
		public IEnumerable<OperationEvent> GetOperationEvents()
		{
			yield break;
		}

		/// <summary>
		/// The GUID argument is never read, so every value gives the same empty result.
		/// </summary>
		public IEnumerable<OperationEvent> GetOperationEvents(Guid eventGuid)
		{
			yield break;
		}
	}
}
