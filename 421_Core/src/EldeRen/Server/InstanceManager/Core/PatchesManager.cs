/*
 * Runs every patch in Patches, in list order with InstanceSecurityPatch1 first, against each
 * instance and combines the results with &=. Because & does not short-circuit, a failing patch or
 * instance does not stop the rest: true & false & true still runs all three and returns false.
 */
using System;
using System.Collections.Generic;
using EldeRen.Server.InstanceManager.Core.Interfaces;

namespace EldeRen.Server.InstanceManager.Core
{
    public class PatchesManager
    {
		public static IEnumerable<IInstancePatch> Patches { get; } = new List<IInstancePatch>
		{
			new InstanceSecurityPatch1(),
			new InstanceSecurityPatch2018May()
		};
		
		public static bool ApplyPatchesToInstances(IEnumerable<Instance> instances, Action<string,string> messageHandler)
		{
			bool ret = true;
			foreach (var instance in instances)
			{
				ret &= ExecutePatches(instance, messageHandler);
			}
			return ret;
		}
		public static bool ExecutePatches(Instance instance, Action<string,string> messageHandler)
		{
			bool ret = true;
			foreach (var patch in Patches)
			{
				ret &= patch.ExecutePatch(instance, messageHandler);
			}
			return ret;
		}

		public static bool ArePatchesApplied(Instance instance)
		{
			bool ret = true;
			foreach (var patch in Patches)
			{
				ret &= patch.IsPatchApplied(instance);
			}
			return ret;
		}
	}
}
