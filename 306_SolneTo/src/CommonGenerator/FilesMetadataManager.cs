/*
 * Reads files.json from the metadata folder, when it exists, and appends one KBFileObject per
 * listed resource to md.Files, copying only each entry's Name and Location; a missing file leaves
 * md unchanged.
 */
using System.IO;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.KB.Files;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;

namespace CommonGenerator
{
    class FilesMetadataManager
    {
        public static void LoadFiles(KBModelMetadata md, string metadataLocation)
        {
            string packageFileLocation = Path.Combine(metadataLocation, "files.json");
            if (File.Exists(packageFileLocation))
            {
                ResourceFiles files = Metadata.Load<ResourceFiles>(packageFileLocation);

                foreach (ResourceFile cfrs in files.Files)
                {
                    md.Files.Add(new KBFileObject { Name = cfrs.Name, Location = cfrs.Location });
                }
            }
        }    
    }
}
