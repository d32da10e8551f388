/*
 * Prepares a business component tree when its GxObjectDefinition node is visited. It sets the
 * component name, service path and module from the definition name, and gives each structure level
 * a gx_buscomp_level type. It also registers each child level on its parent and appends a
 * read-only gx_md5_hash attribute to the first level. allLevels is filled from RootNode on that
 * visit, and findLevel and findLevelTypeName depend on it being set.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.BC.Common;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;
using Web.Generator.Services;
using CommonGenerator.Helpers;
using Jalnora.Generators.Metadata.GXApp.Common;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class PrepareBC : MetadataVisitor
    {
        List<GxObjectLevel> allLevels;

        public PrepareBC() :
            base()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            if (o is GxObjectDefinition)
            {
                (o as GxObjectDefinition).ComponentName = TypesManager.OnlyName((o as GxObjectDefinition).Name);
                (o as GxObjectDefinition).ServicePath = TypesManager.TypeToPath((o as GxObjectDefinition).Name);
                (o as GxObjectDefinition).Module = TypesManager.ModuleList((o as GxObjectDefinition).Name);
                allLevels = (RootNode as BusinessComponentMetadata).GxObject.Structure.Levels;
                foreach (var level in allLevels)
                {
                    // The type name joins the chain of level names with hyphens. For example, a
                    // level Line under level Invoice gets Invoice-Line, and each deeper level adds
                    // one more part.
                    string levelTypeName = findLevelTypeName(level);
                    level.GeneratorType = GeneratorType.FromType("gx_buscomp_level", levelTypeName, 0, 0, false).ToString();
                    if(!string.IsNullOrEmpty(level.ParentLevel))
                    {
                        // The parent must be found by name among allLevels. The child is entered
                        // on it under the same type name, but marked as a collection.
                        findLevel(level.ParentLevel).ChildLevels.Add(new SyneNorubLevel()
                            {
                                Name = level.LevelName,
                                GeneratorType = GeneratorType.FromType("gx_buscomp_level", levelTypeName, 0, 0, true).ToString()
                            });
                    }
                }
                // The hash attribute goes on the first level in the list, so the list must not be
                // empty.
                addHash(allLevels[0]);
            }

            return false;
        }

        void addHash(GxObjectLevel gxObjectLevel)
        {
            gxObjectLevel.Attributes.Add(new GxObjectAttribute
            {
                Name = "gx_md5_hash",
                Caption = "",
                Default = "",
                IsKey = false,
                ReadOnly = true,
                AttributeType = "vchar",
                Length = 40,
                Decimals = 0,
                GeneratorType = GeneratorType.FromType("VarChar", 40, 0).ToString()
            });
        }

        /// <summary>
        /// This recurses up the ParentLevel chain. ParentLevel is matched against each level's
        /// Name, while the parts it returns use LevelName.
        /// </summary>
        string findLevelTypeName(GxObjectLevel lvl)
        {
            if (string.IsNullOrEmpty(lvl.ParentLevel))
                return lvl.LevelName;
            else
                return string.Format("{0}-{1}", findLevelTypeName(findLevel(lvl.ParentLevel)), lvl.LevelName);
        }

        GxObjectLevel findLevel(string name)
        {
            // Returns the first level whose Name matches, or null if none does.
            return allLevels.Find(l => l.Name == name);
        }
    }
}
