/*
 * Decides whether a transform on a given object should be dumped, and writes those dumps as JSON
 * into a folder built from the configured output path and the object's qualified name.
 */
using Jalnora.Packages.Generators;
using System;
using Newtonsoft.Json;

namespace Jalnora.Generators.Extensions
{
    public class TransformMonitor
    {
        public string Output { get; set; }
        private string localFolder;

        public TransformMonitor()
        {
            Output = "";
            localFolder = "";
        }

        /// <summary>
        /// A null local folder becomes empty so that the path combine in SaveJson still works.
        /// </summary>
        public TransformMonitor(GeneratorExtension.MonitorSettings monitor, string localFolder)
        {
            Output = monitor.Output;
            this.localFolder = localFolder ?? "";
        }

        /// <summary>
        /// Serializes the graph as indented JSON to Output/localFolder/name, creating the folder
        /// first. With both parts empty, the file goes to the current directory.
        /// </summary>
        public void SaveJson(object root, string name)
        {
            var d = System.IO.Path.Combine(Output, localFolder);

            if (!string.IsNullOrEmpty(d))
            {
                if (!System.IO.Directory.Exists(d))
                {
                    System.IO.Directory.CreateDirectory(d);
                }
            }

            System.IO.File.WriteAllText(
                System.IO.Path.Combine(d, name),
                JsonConvert.SerializeObject(root, Formatting.Indented)
                );
        }

        /// <summary>
        /// Returns a monitor for the first dump setting whose Object equals the qualified name and
        /// whose Transform is empty or equals transformName. Its folder is named after the object.
        /// Null means no dumps for this pair.
        /// </summary>
        public static TransformMonitor GetMonitor(GeneratorExtension.MonitorSettings trfmSettings, string transformName, string objectQualifiedName)
        {
            foreach (var monitorSetting in trfmSettings.Settings)
            {
                var s = monitorSetting as GeneratorExtension.DumpObjectTransformMetadata;

                if (s != null)
                {
                    if (objectQualifiedName == s.Object && (string.IsNullOrEmpty(s.Transform) ||
                        objectQualifiedName == s.Object && transformName == s.Transform))
                    {
                        return new TransformMonitor(trfmSettings, objectQualifiedName);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Has an empty output and folder, so its dumps land in the current directory; DebugMode
        /// dumps use this.
        /// </summary>
        public static TransformMonitor DefaultMonitor()
        {
            return new TransformMonitor();
        }

    }
}
