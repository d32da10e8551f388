/*
 * Converts the data types of an external object's properties, methods, events and method
 * parameters into their interface form, one item at a time, through
 * ObjectInterfaceHelper.TransformEXOBasedOnType. A failed conversion, whether it comes back as
 * false or as an exception, is traced as an error naming the item and the owning object, and the
 * loop moves on to the next item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Tracing;

namespace Jalnora.Elderen.Common.Interface
{
	internal class EXOStructure
	{
		public static bool ExtractInterface(EXOStructurePart structure)
		{
			foreach (ExternalObjectProperty exProp in structure.ExternalProperties)
			{
				Extract(structure, exProp);
			}

			// Events are handled the same way as methods, so their parameters are converted too.
			IEnumerable<ExternalObjectMethod> exMethods = structure.ExternalMethods.Concat<ExternalObjectMethod>(structure.ExternalEvents);
			foreach (ExternalObjectMethod exMethod in exMethods)
			{
				Extract(structure, exMethod);

				foreach (ExternalObjectParameter exParm in exMethod.Parameters)
				{
					Extract(structure, exParm, $"parameter data type on '{exMethod.Name}' EXO member");
				}
			}

			// Reports no change to the caller whatever the conversions did.
			return false;
		}

		private static void Extract(EXOStructurePart structure, ExternalObjectItem item)
		{
			Extract(structure, item, $"EXO member data type");
		}

		private static void Extract(EXOStructurePart structure, ExternalObjectItem item, FormattableString format)
		{
			try
			{
				if (!ObjectInterfaceHelper.TransformEXOBasedOnType(structure.Model, item))
					TraceManager.Error(string.Format("Extracting Interface: cannot change '{0}' {1} (object {2})", item.Name, format, structure.KBObject.QualifiedName), null);
			}
			catch (Exception ex)
			{
				TraceManager.Error(string.Format("Extracting Interface: cannot change '{0}' {1} (object {2})", item.Name, format, structure.KBObject.QualifiedName), ex);
			}
		}
	}
}
