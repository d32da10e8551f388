namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Name of the property that holds a report control's internal name.
	/// </summary>
	public class RPT_INTERNAL_NAME_Resolver
	{
		public const string RPT_INTERNAL_NAME_Str = "RPT_INTERNAL_NAME";
	}
}
