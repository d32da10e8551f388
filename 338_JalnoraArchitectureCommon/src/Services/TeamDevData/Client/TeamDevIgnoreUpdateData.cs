using System;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// An object the team development client leaves out of its updates.
	/// </summary>
	public class TeamDevIgnoreUpdateData
	{
		public TeamDevIgnoreUpdateData(Guid itemGuid, string displayName, DateTime itemVersionDate, Guid itemType)
		{
			ItemGuid = itemGuid;
			DisplayName = displayName;
			ItemVersionDate = itemVersionDate;
			ItemType = itemType;
		}
		public Guid ItemGuid { get; private set; }
		public string DisplayName { get; private set; }
		public DateTime ItemVersionDate { get; private set; }
		public Guid ItemType { get; private set; }
	}
}
