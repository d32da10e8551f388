/*
 * Moves a wiki file's old combined extract settings onto the separate Java and .NET extract
 * properties. When Extract is not Never and both per-generator flags are still at their defaults,
 * Generator decides which of the two flags get enabled, each with the ExtractToPath folder. The
 * three old properties are then reset whether or not anything was copied. It returns true when it
 * reset them and false when Extract is Never, in which case nothing is touched. It does not save
 * the object.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.CalroRa.Conversion
{
    public static class WikiFileKBObjectExtractPropertyConverter
    {
        public static bool Convert(WikiFileKBObject fileObject)
        {
            if (fileObject.GetPropertyValue<CopyCondition>("Extract") != CopyCondition.Never)
            {
                // If either per-generator flag was already set, those values are kept and only the
                // old properties are reset.
                if (fileObject.IsPropertyDefault("JavaExtract") &&
                  fileObject.IsPropertyDefault("NetExtract"))
                {
                    var path = fileObject.GetPropertyValue<DirectoryType>("ExtractToPath");
                    var generator = fileObject.GetPropertyValue<CopyFor>("Generator");

                    // JavaAndNetGenerators matches both branches and enables both targets, while
                    // JavaGenerator enables only the Java target.
                    if (generator == CopyFor.JavaAndNetGenerators || generator == CopyFor.JavaGenerator)
                    {
                        fileObject.SetPropertyValue("JavaExtract", true);
                        fileObject.SetPropertyValue("JavaExtractFolder", path);
                    }
                    if (generator == CopyFor.JavaAndNetGenerators || generator == CopyFor.NetGenerator)
                    {
                        fileObject.SetPropertyValue("NetExtract", true);
                        fileObject.SetPropertyValue("NetExtractFolder", path);
                    }
                }

                fileObject.ResetProperty("Extract");
                fileObject.ResetProperty("Generator");
                fileObject.ResetProperty("ExtractToPath");
                return true;
            }
            return false;

        }
    }
}
