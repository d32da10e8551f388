namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Model properties the resolvers read, by the names the property bags use.
		/// </summary>
		public static partial class MODEL
		{
			/// <summary>Generate for iOS ("IOS"), a smart devices generator property.</summary>
			public const string IOS = "IOS";
			public const string GX_GENERATOR_PROP = "GX_GENERATOR_PROP";
			public const string EnableIntegratedSecurityPropertyName = "EnableIntegratedSecurity";
		}
	}
}
