/*
 * Builds the tree that the structure comparer shows for a model's data store part. There is one
 * root node for the whole part and one child node per data store, keyed by its category id. Each
 * node gets extended info from the base helper, and line-by-line diff is turned on for this part.
 */
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
namespace Jalnora.Packages.Elderen.UI.Comparer
{
	internal class DataStoreOutlinerDiffHelper: StructDiffHelper<ModelPartAsObjectPart<DataStoresPart>>
	{
		public override StructNodes GetNodes(ModelPartAsObjectPart<DataStoresPart> partHelper)
		{
			StructNodes nodes = new StructNodes();
			DataStoresPart part = partHelper.ModelPart;
			// The root always uses the fixed key "1", so two versions of the part line up on the
			// same root node.
			StructNode node = new StructNode("DataStores", "1", new string[] { "DataStores" }, Images.DataStores);
			SetExtendedInfo(node, partHelper.ModelPart);
			nodes.AddNode(node);
			foreach (GxDataStore store in part.DataStores)
			{
				StructNode subNode = new StructNode(store.Category.Id.ToString(), store.Category.Id.ToString(), new string[] { store.Category.Name }, GxDataStore.GetIcon(store.Dbms));
				// The filter is true only for properties whose definition carries an Export flag
				// with the exact value "false"; any other value, or a missing flag, gives false.
				SetExtendedInfo(subNode, store.Properties, a => { string exportValue; return store.Properties.GetPropertyDefinition(a.Name).HasFlag("Export", out exportValue) && exportValue.Equals("false"); });
				node.Nodes.AddNode(subNode);						
			}
			return nodes;
		}

		public override bool ShowLineByLineDiff
		{
			get
			{
				return true;
			}
		}
	}
}
