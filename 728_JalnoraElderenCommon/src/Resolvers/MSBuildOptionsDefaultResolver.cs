/*
 * Translates the generator's C# compiler flags into MSBuild command-line options using substring
 * and regex matching.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class MSBuildOptionsDefaultResolver : IDefaultResolver
    {
        /// <summary>
        /// Captures a single warning-level digit from 1 to 4 in "/w:N"; this match is
        /// case-sensitive, unlike the other flag checks.
        /// </summary>
        private static readonly Regex s_warningLevel = new Regex("/w:([1234])");

        private object CompilerFlagsToMSBuildOptions(string compilerFlags)
        {
            // Quiet verbosity and parallel build are always present; empty or null flags return
            // just this string.
            string buildOptions = "/v:q /m ";

            if (!string.IsNullOrEmpty(compilerFlags))
            {

                if (compilerFlags.IndexOf("/debug", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    buildOptions += "/p:Configuration=Debug ";
                }

                if (compilerFlags.IndexOf("/platform:x86", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    buildOptions += "/p:PlatformTarget=x86 ";
                }

                if (compilerFlags.IndexOf("/warnaserror+", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    buildOptions += "/p:TreatWarningsAsErrors=true ";
                }

                buildOptions += ConvertWarningLevel(compilerFlags);

                List<string> lResources = new List<string>();
                // Collects assembly references from each /r: flag, dropping an optional "bin" and
                // slash prefix. One flag may list several files separated by commas or semicolons.
                Regex dllToAppendPattern = new Regex(@"(?i)/r:(bin)?(\\)?/?(?<resource>\S+.(dll|exe))");
                for (Match m = dllToAppendPattern.Match(compilerFlags); m.Success; m = m.NextMatch())
                {
                    string resource = m.Groups["resource"].Value.Trim();
                    lResources.AddRange(resource.Split(new char[] { ',', ';' }));
                }

                // Quotes are added only when there is more than one reference, because the joined
                // list then contains semicolons, which the quotes keep within one property value.
                string quote = lResources.Count > 1 ? "\"" : string.Empty;

                if (lResources.Count > 0)
                {
                    // Example: "/debug /r:bin\a.dll,b.dll" gives "/v:q /m /p:Configuration=Debug
                    // /p:GxExternalReference=\"a.dll;b.dll\"".
                    buildOptions += "/p:" + "GxExternalReference" + @"=" + quote + string.Join(@";", lResources.ToArray()) + quote;
                }
            }

            return buildOptions;
        }

        private string ConvertWarningLevel(string compilerFlags)
        {
            Match mwarningLevel = s_warningLevel.Match(compilerFlags);
            if (mwarningLevel.Success && mwarningLevel.Groups.Count > 0)
            {
                // Example: "/w:3" gives "/p:WarningLevel=3"; with no match, nothing is appended.
                return @"/p:" + "WarningLevel" + "=" + mwarningLevel.Groups[1].Value;
            }

            return string.Empty;
        }
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            GxGenerator genProperty = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator;

            // The flags come from the generator's properties, not from the bag passed in.
            string cSharpOptions = genProperty.Properties.GetPropertyValue<string>("CSHARP_COMPILER_FLAGS");

            value = CompilerFlagsToMSBuildOptions(cSharpOptions);

            return true;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }

        #endregion
    }
}
