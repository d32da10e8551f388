/*
 * Event data for one value difference on a component: name, key, old and new values, and key case
 * sensitivity. Deriving from CancelEventArgs lets a handler set Cancel.
 */
namespace Jalnora.Architecture.Common.Events.Comparer
{
	using System.Collections.Generic;
	using System.ComponentModel;

	public class DifferenceFoundEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Readonly fields can be assigned only in a constructor, so handlers cannot change them.
		/// </summary>
		public readonly string ComponentKey;
		public readonly bool ComponentKeyCaseSensitive;
		public readonly string ComponentName;
		public readonly string OldValue;
		public readonly string NewValue;

		public DifferenceFoundEventArgs(string componentName, string componentKey, string oldValue, string newValue, bool caseSensitvie)
		{
		}
	}
}
