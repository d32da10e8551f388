namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Attribute and domain properties the resolvers read, each by the name the property bags use (ShortName).
	/// </summary>
	public static class eProperty
	{
		public static class AttNumDim
		{
			public const string ShortName = "AttNumDim";
		}

		public static class DomainKey
		{
			public const string ShortName = "DomainKey";
		}
	}
}
