namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The agent a knowledge base has for changes made to it elsewhere.
	/// </summary>
	public class RemoteChangesAgent
	{
	}
}
