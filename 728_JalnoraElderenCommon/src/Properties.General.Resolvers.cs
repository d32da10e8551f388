namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// General properties of a model, each by its Name.
		/// </summary>
		public static partial class General
		{
			public static class ReorgEnvironment
			{
				public const string Name = "ReorgEnvironment";
			}

			public static class GeneratedLanguage
			{
				public const string Name = "GeneratedLanguage";
			}
		}
	}
}
