namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Name of the property that holds the attribute or variable of a report column.
	/// </summary>
	public class RPT_DBSCALC_DefaultResolver
	{
		public const string ColAttId = "ColAttId";
	}
}
