/*
 * Removes data entries from a panel when their data provider is used neither by the panel itself
 * nor by any control in its layouts. The root panel's own provider is recorded first. Then a
 * CollectUsedDataproviders pass over each layout adds every provider named by an
 * IControlDataProvider node, and RemoveAll keeps only entries whose provider is in that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Transform.RemoveUnusedDataprovidersStruc;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class RemoveUnusedDataproviders : MetadataVisitor
	{
		List<string> usedDataproviders = new List<string>();

		public RemoveUnusedDataproviders()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (path == "/" && o is PanelDefinition)
			{
				PanelDefinition panel = o as PanelDefinition;
				if (!usedDataproviders.Contains(panel.DataProvider))
					usedDataproviders.Add(panel.DataProvider);
				foreach (LayoutDefinition layout in panel.Layout)
				{
					CollectUsedDataproviders visitor = new CollectUsedDataproviders();
					visitor.Apply(layout);
					// Repeats across layouts are harmless because the list is only used for
					// lookups.
					usedDataproviders.AddRange(visitor.UsedDataproviders);
				}
				panel.Data.RemoveAll(dp => !usedDataproviders.Contains(dp.DataProvider));
				return true;
			}
			return true;
		}
	}

	public class CollectUsedDataproviders : MetadataVisitor
	{
		public List<string> UsedDataproviders { get; set; } = new List<string>();

		public CollectUsedDataproviders()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			IControlDataProvider visitor = o as IControlDataProvider;
			// Records each distinct provider once.
			if (visitor != null && !UsedDataproviders.Contains(visitor.DataProvider))
			{
				UsedDataproviders.Add(visitor.DataProvider);
			}
			return false;
		}
	}
}
