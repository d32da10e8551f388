namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Model properties the resolvers read, by the names the property bags use.
		/// </summary>
		public static partial class MODEL
		{
			public const string GX_GENERATOR_PROP = "GX_GENERATOR_PROP";
			public const string EnableIntegratedSecurityPropertyName = "EnableIntegratedSecurity";
		}
	}
}
