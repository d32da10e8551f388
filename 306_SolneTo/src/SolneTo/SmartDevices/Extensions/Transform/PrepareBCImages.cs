/*
 * Decides which business component attributes must be uploaded to be serialized. On the
 * GxObjectDefinition visit, every attribute of every level whose GeneratorType parses to Image,
 * Binary, Audio or Video gets ShouldUploadToSerialize set to true, and every other attribute gets
 * false.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.BC.Common;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;
using Web.Generator.Services;
using CommonGenerator.Helpers;
using Jalnora.Generators.Metadata.GXApp.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class PrepareBCImages : MetadataVisitor
    {
        List<GxObjectLevel> allLevels;
        public PrepareBCImages() :
            base()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            if (o is GxObjectDefinition)
            {
                allLevels = (RootNode as BusinessComponentMetadata).GxObject.Structure.Levels;
                foreach (var level in allLevels)
                {
                    foreach (var attribute in level.Attributes)
                    {
                        // Reads the GeneratorType string already stored on the attribute. Binary
                        // is the name that simplifyType in NormalizeTypes gives to Blob and file
                        // types.
                        GeneratorType t0 = GeneratorType.FromType(attribute.GeneratorType);
                        attribute.ShouldUploadToSerialize = t0.Type == "Image" || t0.Type == "Binary" || t0.Type == "Audio" || t0.Type == "Video";
                    }
                }
            }

            return false;
        }
    }
}
