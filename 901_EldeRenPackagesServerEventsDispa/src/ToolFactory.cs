/*
 * Loads external tool implementations from an assembly on disk for one configuration entry. Every
 * loadable tool is constructed with the entry's settings JSON. Failures are traced and never
 * thrown, so the caller gets the tools that could be created, possibly none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Jalnora.Common.Tracing;
using EldeRen.Server.ExternalTool;

namespace EldeRen.Packages.Server.EventsDispatcher
{
    internal class ToolFactory
    {
        /// <summary>
        /// Loads BinEldeRen\&lt;extensionName&gt;.dll under the application base directory and
        /// creates every type assignable to IExternalTool; returns an empty list if the file is
        /// missing.
        /// </summary>
        internal static IEnumerable<IExternalTool> GetTools(string extensionName, string configData)
        {
            List<IExternalTool> candidates = new List<IExternalTool>();

            // For extensionName "ToolA", the path is <base dir>\BinEldeRen\ToolA.dll, so the
            // configuration key must match the file name without its extension.
            string location = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"BinEldeRen", $"{extensionName}.dll");
            if (File.Exists(location))
            {
                var fileext = Assembly.LoadFile(location);
                try
                {
                    foreach (Type type in fileext.GetTypes())
                    {
                        // IsAssignableFrom is true for the interface type itself and for abstract
                        // classes. Their creation fails in the try below, and they are skipped
                        // after logging.
                        if (typeof(IExternalTool).IsAssignableFrom(type))
                        {
                            try
                            {
                                // Each matching type needs a public constructor that takes one
                                // string, the settings JSON. Types without one are traced and
                                // skipped.
                                candidates.Add((IExternalTool)Activator.CreateInstance(type, new object[] { configData }));
                            }
                            catch (Exception e)
                            {
                                TraceManager.Error($"***** EventDispatcher Extension error ***** The processs has failed: {e.Message}");
                                continue;
                            }
                        }
                    }
                }
                catch (ReflectionTypeLoadException e)
                {
                    // A ReflectionTypeLoadException from GetTypes ends the loop before any type is
                    // examined, so after the loader messages are traced the list is returned
                    // empty.
                    foreach (var item in e.LoaderExceptions)
                    {
                        TraceManager.Error($"{item.Message}");
                    }
                }
            }
            else
            {
                TraceManager.Error($"***** DorveLia integration extension error ***** Could not find extension implementation: {location}");
            }
            return candidates;
        }
    }
}
