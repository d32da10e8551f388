/*
 * Extends the update request with an UpdateTo time, which starts at DateTime.MinValue.
 */
using System;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Server
{
	public class ServerUpdateToRevisionData : ServerUpdateData
	{
		DateTime _updateTo;
		public DateTime UpdateTo
		{
			get { return _updateTo; }
			set { _updateTo = value; }
		}
	}
}
