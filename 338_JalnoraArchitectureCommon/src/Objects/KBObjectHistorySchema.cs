namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Names of the attributes a KBObjectHistory keeps on its entry.
	/// </summary>
	public static class KBObjectHistorySchema
	{
		public const string ObjectName = "ObjectName";

		public const string LastChange = "LastChange";
	}
}
