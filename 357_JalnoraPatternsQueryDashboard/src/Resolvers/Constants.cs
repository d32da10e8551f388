namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	/// <summary>
	/// The property names the object and object element resolvers read and depend on (the keys of
	/// InstanceAttributes.Object and InstanceAttributes.ObjectElement).
	/// </summary>
	internal static class Constants
	{
		public const string
			Name = InstanceAttributes.ObjectElement.Name,
			Type = InstanceAttributes.ObjectElement.Type,
			ShowValuesAs = InstanceAttributes.ObjectElement.ShowValuesAs,
			DayOfWeekTitle = InstanceAttributes.ObjectElement.DayOfWeekTitle,
			Title = InstanceAttributes.Object.Title,
			XAxisTitle = InstanceAttributes.Object.XAxisTitle,
			YAxisTitle = InstanceAttributes.Object.YAxisTitle,
			IncludeTrend = InstanceAttributes.Object.IncludeTrend,
			Paging = InstanceAttributes.Object.Paging,
			PageSize = InstanceAttributes.Object.PageSize;
	}
}
