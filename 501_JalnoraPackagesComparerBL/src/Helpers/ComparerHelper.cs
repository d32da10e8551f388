/*
 * Records that any comparison event happened and cancels it, so the walk stops at the first one.
 */
using System.ComponentModel;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	class ComparerHelper
	{
		public bool HasDifferences { get; private set; }

		public void OnEventHappened<TEventArgs>(object sender, TEventArgs e) where TEventArgs : CancelEventArgs
		{
			HasDifferences = true;
			e.Cancel = true;
		}
	}
}
