namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		// Written from its callers (341's web panel resolvers, Jalnora.Elderen.Resolvers.4.cs): the
		// names of the object properties they read, as WBPDefinitionLoader defines them.
		public static class PropertiesNames
		{
			public const string ASSIGNED_FNC_KEYS = "ASSIGNED_FNC_KEYS";
			public const string IsPrompt = "IsPrompt";
			public const string ObjAlreadyPrivate = "ObjAlreadyPrivate";
			public const string ObjIsStyle = "ObjIsStyle";
			public const string PrivateObject = "PrivateObject";
		}
	}
}
