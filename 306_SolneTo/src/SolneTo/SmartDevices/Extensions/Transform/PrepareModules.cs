/*
 * Converts type names to object names with TypesManager.TypeToObjectName. String values at
 * BusinessComponent and LevelName paths are replaced through oOut, and every GeneratorType node
 * has its Type rewritten in place.
 */
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class PrepareModules : MetadataVisitor
    {
        public PrepareModules() :
            base()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            // Strings cannot be changed in place, so the converted name is returned as the new
            // node instead.
            if (o is string)
            {
                if (path.EndsWith("/BusinessComponent") || path.EndsWith("/LevelName"))
                {
                    oOut = TypesManager.TypeToObjectName(o as string);
                    return true;
                }
            }
            if (o is GeneratorType)
            {
                (o as GeneratorType).Type = TypesManager.TypeToObjectName((o as GeneratorType).Type);
            }

            return false;
        }
    }
}
