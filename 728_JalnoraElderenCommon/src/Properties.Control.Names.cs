namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Control properties the resolvers read, by the names the property bags use.
		/// </summary>
		public static class Control
		{
			public const string ControlType = "ControlType";
			public const string ControlValues = "ControlValues";
		}
	}
}
