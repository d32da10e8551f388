/*
 * Holds named substitutions for generator output paths and expands the five known macro tokens in
 * a string, dropping any other $(...) token it finds.
 */
using System.Collections.Generic;

namespace Jalnora.Generators.Extensions
{
    public class GeneratorMacros
    {
        public const string OutputDirectory = "$(OutputDir)";
        public const string ModuleName = "$(ModuleName)";
        public const string ObjectName = "$(ObjectName)";
        public const string TargetName = "$(TargetName)";
        public const string OutputExtension = "$(OutputExtension)";

        private Dictionary<string, string> macros { get; set; }

        public GeneratorMacros()
        {
            macros = new Dictionary<string, string>();
        }

        /// <summary>
        /// Null values are not stored, so a later Get for that name returns an empty string. A
        /// repeated name overwrites the earlier value.
        /// </summary>
        public void Add(string name, string value)
        {
            if (value != null)
            {
                macros[name] = value;
            }
        }

        public string Get(string name)
        {
            if (macros.ContainsKey(name))
            {
                return macros[name];
            }
            return "";
        }

        /// <summary>
        /// Known tokens are replaced first, with unset ones becoming empty strings. The loop then
        /// deletes each remaining "$(...)" span, including spans that came from macro values. For
        /// example, "$(ObjectName)_$(Other).cs" with ObjectName "Cust" becomes "Cust_.cs".
        /// </summary>
        public string ApplyMacros(string inp)
        {
            // Apply all macros
            var ret = inp;
            ret = ret.Replace(OutputDirectory, Get(OutputDirectory));
            ret = ret.Replace(ModuleName, Get(ModuleName));
            ret = ret.Replace(ObjectName, Get(ObjectName));
            ret = ret.Replace(TargetName, Get(TargetName));
            ret = ret.Replace(OutputExtension, Get(OutputExtension));

            // Remove any macro which was not replaced
            while (ret.Contains("$("))
            {
                var idx0 = ret.IndexOf("$(");
                var idx1 = ret.IndexOf(")", idx0);

                var macro = ret.Substring(idx0, idx1 - idx0 + 1);
                ret = ret.Replace(macro, "");
            };
            return ret;
        }
    }
}
