/*
 * Helpers for generating files from templates. They decide whether output is older than its
 * specifications and, when it is, render a StringTemplate "init" template into the output file.
 * WriteObject builds the output path, asks NeedsToBeGenerated whether the file is out of date, and
 * only then calls WriteOneObject. NeedsToBeGeneratedMulti checks several specifications at once
 * and reports a result for each one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.OpenAPI;

namespace Jalnora.Packages.RestServiceDL.Generator
{
    using Template = Antlr4.StringTemplate.Template; // inside the namespace: Jalnora.Template (588) would otherwise be found first
    public static class Utils
    {
        public static string GetTimestamp(DateTime value)
        {
            // Gives 14 digits with no separators: four-digit year, then month, day, 24-hour hour,
            // minute and second, so these strings sort in time order.
            return value.ToString("yyyyMMddHHmmss");
        }
        /// <summary>
        /// toGen has one entry per spec, in spec order, and the return value is true if any entry
        /// is true. A spec is matched to a swagger file whose name, lowercased, equals the spec's
        /// name up to its first dot. Example: for specs a.yaml and b.yaml with only a.json present,
        /// b gets true; a gets true only if the check on its match succeeds.
        /// </summary>
        public static bool NeedsToBeGeneratedMulti(FileInfo[] specs, FileInfo[] swaggerFile, out List<bool> toGen)
        {
            // Get the last modification of specification
            bool ret = false;
            toGen = new List<bool>();
            foreach (FileInfo spec in specs)
            {
                bool tmp = false;
                if (swaggerFile.Length != 0)
                {
                    // Check if swagger file exist
                    var swaggerMatch = swaggerFile.FirstOrDefault(file => file.Name.ToLower().Substring(0, file.Name.IndexOf(".")).Equals(spec.Name.ToLower().Substring(0, spec.Name.IndexOf("."))));
                    if (swaggerMatch != null)
                    {
                        if (!swaggerMatch.Exists)
                            tmp = true;

                        // Compares last access times, not write times.
                        if (swaggerMatch.LastAccessTimeUtc < spec.LastAccessTimeUtc)
                            tmp = true;
                    }
                    else
                        tmp=true;

                }
                else
                    tmp=true;

                toGen.Add(tmp);
                ret |= tmp;
            }
            return ret;
        }
        /// <summary>
        /// With no specs there is nothing to generate, even when the output file is missing.
        /// Otherwise a missing output means generation is needed.
        /// </summary>
        public static bool NeedsToBeGenerated(List<FileInfo> specs, FileInfo swaggerFile)
        {
            // Get the last modification of specification
            if (specs.Count == 0)
                return false;

            if (!swaggerFile.Exists)
                return true;

            // Uses >=, so a spec written at exactly the same time as the output still triggers a
            // new generation.
            return specs.Where(file => file.LastWriteTimeUtc >= swaggerFile.LastWriteTimeUtc).Count() > 0;
        }
        public static void WriteOneObject(FileInfo gen, HostInfo hostInfo, FormatInfo formatInfo, string staticDir, IEnumerable<RestEntry> sdts, TemplateGroupFile grp, RestEntry obj, BeldeLia beldeLia)
        {
            CommonServices.Output.AddLine("Generation..." + obj.FullName);

            Template init = grp.GetInstanceOf("init");
            List<RestEntry> apis = new List<RestEntry> { obj };
            // Only obj is in the list, so HasGAM reflects this single entry.
            formatInfo.HasGAM = apis.Exists(r => r.HasGAM);
            init.Add("hostinfo", hostInfo);
            // Entities and procedures are passed as empty lists, and apis is passed, only for API
            // entries; for other entries none of these three attributes is set.
            if (obj.IsAPI)
            {
                init.Add("entities", new List<RestEntry>());
                init.Add("procedures", new List<RestEntry>());
                init.Add("apis", apis);
            }
            init.Add("sdts", sdts);
            init.Add("formatinfo", formatInfo);
            if (staticDir != null)
                init.Add("staticdir", staticDir);

            // Overwrites any existing file with the rendered template.
            System.IO.File.WriteAllText(gen.FullName, init.Render());
        }
        public static void WriteObject(List<FileInfo> specs, HostInfo hostInfo, FormatInfo formatInfo, string staticDir, IEnumerable<RestEntry> sdts, TemplateGroupFile grp, RestEntry obj, BeldeLia beldeLia, string fileExtension, string filePrefix, string filePostFix)
        {

            // The path is the web target, then the optional prefix folder, then FullName, then the
            // optional postfix as a further path segment, then the extension. Example: no prefix,
            // FullName "Clients", postfix "v1" and extension ".json" give
            // <target>/Clients/v1.json.
            var genName = string.IsNullOrEmpty(filePrefix)
                            ? beldeLia.WebTargetFullPath
                            : Path.Combine(beldeLia.WebTargetFullPath, filePrefix);
            genName = Path.Combine(genName, obj.FullName);
            genName = (string.IsNullOrEmpty(filePostFix)
                            ? genName
                            : Path.Combine(genName, filePostFix))
                      + fileExtension;

            var gen = new FileInfo(genName);
            if (NeedsToBeGenerated(specs, gen))
                WriteOneObject(gen, hostInfo, formatInfo, staticDir, sdts, grp, obj, beldeLia);
        }
    }

}
