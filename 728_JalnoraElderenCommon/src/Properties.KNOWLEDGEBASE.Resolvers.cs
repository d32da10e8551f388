namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Knowledge base properties the resolvers read; IsolationLevelCompatibilityFlag_Enum holds the stored values (as KB.IsolationLevelBehavior_Values).
		/// </summary>
		public static partial class KNOWLEDGEBASE
		{
			public const string IsolationLevelCompatibilityFlag = "IsolationLevelCompatibilityFlag";

			public static class IsolationLevelCompatibilityFlag_Enum
			{
				public const string CompatibleValue = "CompatibleValue";
				public const string ReadCommittedValue = "ReadCommittedValue";
			}
		}
	}
}
