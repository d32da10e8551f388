namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Properties of the controls and objects the resolvers read, each by the name the property bags use (ShortName).
	/// </summary>
	public static class ObjectProperties
	{
		public static class ATTCUSTOMTYPE
		{
			public const string ShortName = "ATTCUSTOMTYPE";
		}

		public static class FieldSpecifier
		{
			public const string ShortName = "FieldSpecifier";
		}

		public static class NotifyContextChange
		{
			public const string ShortName = "NotifyContextChange";
		}

		public static class OBJ_DATATYPE
		{
			public const string ShortName = "OBJ_DATATYPE";
		}
	}
}
