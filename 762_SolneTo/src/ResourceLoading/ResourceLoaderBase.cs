/*
 * Feeds extra key/value pairs and then the resolved resources into a sink, and completes the sink.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace ResourceLoading
{
	internal abstract class ResourceLoaderBase
	{
		protected void AddResources(ResourceProvider k, IEnumerable<string> resources, Dictionary<string, string> extraValues, ResourceSink o)
		{
			if (extraValues != null)
			{
				// Extra values are added before any looked-up resource.
				foreach (KeyValuePair<string, string> kvp in extraValues)
				{
					o.AddItem(new ResourceItem(kvp.Key, kvp.Value));
				}
			}

			ResourceItem rp;
			foreach (string r in resources)
			{
				rp = k.GetResource(r);
				// Names the provider does not resolve are skipped without error.
				if (rp != null)
				{
					o.AddItem(rp);
				}
			}
			o.Complete();
		}
	}
}
