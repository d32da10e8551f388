/*
 * A visitor that clears the component's per-control model contexts at the root and returns true
 * for every node it visits.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions.Transform.AuxiliaryContext
{
	public class RemoveAuxiliaryContextExpressions : MetadataVisitor
	{
		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				(RootNode as ComponentDefinition).ComponentUIModelContext = null;
			}

			return true;
		}
	}
}
