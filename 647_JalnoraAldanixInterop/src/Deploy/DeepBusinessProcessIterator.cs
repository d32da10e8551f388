/*
 * Visits each diagram of the given sequence once, calling every registered visitor on it in the
 * order the visitors were added. An instance supports one pass only.
 */
using System.Collections.Generic;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.Interop.Deploy
{
	public class DeepBusinessProcessIterator
	{
		private const int MAX_OBJECTS_CACHED = 500;

		private IEnumerator<BusinessProcessDiagramObject>	enumerator;
		List<IBPDVisitor> visitors = new List<IBPDVisitor>();
		public DeepBusinessProcessIterator(IEnumerable<BusinessProcessDiagramObject> bpDiagrams)
		{
			enumerator = bpDiagrams.GetEnumerator();
		}

		public void AddVisitor(IBPDVisitor visitor)
		{
			visitors.Add(visitor);
		}		

		public void DoIteration()
		{
			if(enumerator == null)
			{
				throw new System.InvalidOperationException("BPDs where already iterated");
			}
			while (enumerator.MoveNext())
			{
				BusinessProcessDiagramObject procObject = enumerator.Current;
				
				visitors.ForEach(v => 
				{
					// Each visitor call gets its own scoped cache capped at MAX_OBJECTS_CACHED
					// objects, disposed when that call ends.
					using (new Jalnora.Architecture.Common.Cache.ScopedModelObjectCache(new Jalnora.Architecture.Common.Cache.CacheOptions { MaximumSize = MAX_OBJECTS_CACHED }))
					{
						v.OnVisitBPD(procObject);
					}
				});
			}
			// Nulling both fields makes a second DoIteration throw InvalidOperationException.
			enumerator = null;
			visitors = null;
		}
	}
}
