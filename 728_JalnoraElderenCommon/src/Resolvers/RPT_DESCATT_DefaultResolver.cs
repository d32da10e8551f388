namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Names of the properties a report attribute's description attribute depends on.
	/// </summary>
	public class RPT_DESCATT_DefaultResolver
	{
		public const string ControlType_Str = "ControlType";
		public const string InputType_Str = "InputType";
		public const string ControlItemDescription_Str = "ControlItemDescription";
	}
}
