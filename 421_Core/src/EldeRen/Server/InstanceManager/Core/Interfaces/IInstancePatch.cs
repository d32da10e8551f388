using System;
using System.Collections.Generic;

namespace EldeRen.Server.InstanceManager.Core.Interfaces
{
    //Apply patch to a set of instances
    public static class IInstancePatchExtensions
    {
        //IEnumerable<Instance> to avoid evaluation of instances when checking for patches
        public static bool ApplyPatchToInstances(this IInstancePatch patch, IEnumerable<Instance> instances, Action<string, string> messageHandler)
        {
            // With an empty sequence nothing runs and the result is true.
            bool success = true; //Success starts as true and returns false on ANY false.
            foreach (Instance instance in instances)
            {
                // Non-short-circuit &= means every instance is still patched after a failure. The
                // result is false if any patch fails.
                success &= patch.ExecutePatch(instance, messageHandler);
            }
            return success;
        }
    }
    public interface IInstancePatch
    {
        string PatchCode { get; }
        bool ExecutePatch(Instance instance, Action<string, string> messageHandler);
        bool IsPatchApplied(Instance instance);
    }
}
