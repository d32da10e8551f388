/*
 * Converts the data type of every item in a structured data type's tree to its interface form
 * through ObjectInterfaceHelper.TransformAttributeBasedOnType. Failures, whether returned or
 * thrown, are traced as errors and the walk goes on.
 */
using System;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Interface
{
	internal class SDTStructure
	{
		public static bool ExtractInterface(SDTStructurePart structure)
		{
			foreach (Jalnora.Elderen.Common.Parts.SDT.ISDTStructureItem item in structure.Root.GetAllItems<Jalnora.Elderen.Common.Parts.SDT.ISDTStructureItem>())
			{
				try
				{
					if (!ObjectInterfaceHelper.TransformAttributeBasedOnType(structure.Model, item.ItemEntity))
						TraceManager.Error(string.Format("Extracting Interface: cannot change '{0}' SDT member data type (object {1})", item.Name, structure.KBObject.QualifiedName), null);
				}
				catch (Exception ex)
				{
					TraceManager.Error(string.Format("Extracting Interface: cannot change '{0}' SDT member data type (object {1})", item.Name, structure.KBObject.QualifiedName), ex);
				}
			}

			// Reports no change to the caller regardless of the conversions.
			return false;
		}
	}
}
