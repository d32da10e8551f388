/*
 * Maps an object type and a part name from a spec location to a part type GUID, returning
 * Guid.Empty for unrecognized names.
 */
using System;

namespace Jalnora.Elderen.Common.Helpers
{
	public class PartHelper
	{
		public static Guid GetGuidFromSpecLocation(Guid objType, string partName)
		{
			// WorkWithDevices is checked first, so it yields PatternInstance for every part name.
			// Source on an SDPanel maps to the SD events part.
			if (objType == ObjClass.WorkWithDevices)
				return PartType.PatternInstance;
			if (partName == "Events")
				return (objType == ObjClass.SDPanel) ? PartType.SDEvents : PartType.Events;
			if (partName == "Rules")
				return (objType == ObjClass.SDPanel) ? PartType.SDRules : PartType.Rules;
			if (partName == "Source")
				return (objType == ObjClass.SDPanel) ? PartType.SDEvents : (objType == ObjClass.DataProvider) ? PartType.DataProviderSource : (objType == ObjClass.API) ? PartType.ServiceGroupSource : (objType == ObjClass.SuperApp) ? PartType.SuperAppSource : PartType.Procedure;
			if (partName == "Layout")
				return PartType.SDLayout;
			if (partName == "Conditions")
				return PartType.Conditions;
			return Guid.Empty;
		}
	}
}
