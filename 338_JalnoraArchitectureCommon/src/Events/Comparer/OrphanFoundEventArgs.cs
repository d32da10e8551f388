namespace Jalnora.Architecture.Common.Events.Comparer
{
	using System.ComponentModel;

	/// <summary>
	/// A component value found on one side of a comparison only. It is cancelable, and its fields
	/// are readonly, so they are set only at construction.
	/// </summary>
	public class OrphanFoundEventArgs : CancelEventArgs
	{
		public readonly string ComponentName;
		public readonly string ComponentKey;
		public readonly bool ComponentKeyCaseSensitive;
		public readonly OrphanSide Side;

		public OrphanFoundEventArgs(string componentName, string componentKey, bool caseSensitive, OrphanSide side)
		{
			ComponentName = componentName;
			ComponentKey = componentKey;
			ComponentKeyCaseSensitive = caseSensitive;
			Side = side;
		}
	}
}
