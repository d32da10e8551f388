namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's FORMRECT resolvers read these properties and context values by
	// these names). The values are the names the FORMATT/HTML definition loaders and the context use.
	/// <summary>
	/// Names of the web form properties the rectangle resolvers read.
	/// </summary>
	internal static class WebFormProperties
	{
		public const string AttType = "AttType";
		public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
		public const string UserMode = "UserMode";
		public const string idIsSDControl = "idIsSDControl";
	}
}
