namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Control properties the resolvers read.
		/// </summary>
		public static partial class CONTROL
		{
			public const string ReadOnly = "ReadOnly";
		}
	}
}
