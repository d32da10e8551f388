/*
 * Receives the differences and orphans found during a comparison, and exposes a Canceled flag that
 * the comparer can read.
 */
using Jalnora.Architecture.Common.Events.Comparer;

namespace Jalnora.Architecture.Common.Services
{
	public interface IComparerObserver
	{
		void OnDifferenceFound(object sender, DifferenceFoundEventArgs args);
		void OnOrphanFound(object sender, OrphanFoundEventArgs args);
		bool Canceled { get;}
	}
}
