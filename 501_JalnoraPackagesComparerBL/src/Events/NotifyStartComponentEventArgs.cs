/*
 * Immutable event data carrying a component's name, its key and a flag telling whether that key is
 * compared case-sensitively; the constructor sets all three once.
 */
using System;

namespace Jalnora.Packages.Comparer.BL.Events
{
	public class NotifyStartComponentEventArgs : EventArgs
	{
		public readonly string ComponentName;
		public readonly string ComponentKey;
		public readonly bool ComponentKeyCaseSensitive;

		public NotifyStartComponentEventArgs(string componentName, string componentKey, bool keyCaseSensitive)
		{
			ComponentName = componentName;
			ComponentKey = componentKey;
			ComponentKeyCaseSensitive = keyCaseSensitive;
		}
	}
}
