namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Name of the property that holds the attribute or variable a control is based on.
	/// </summary>
	public class AttID_DefaultResolver
	{
		public const string AttId_Str = "AttID";
	}
}
