/*
 * Holds an interface module back until the modules it depends on have come through the shared
 * DependenciesTree.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Constants;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class ModuleExportItem : ExportItem, IOrderedExportItem
    {
        public ModuleExportItem(XmlBookmarker bookmarker, XmlReader content, Guid type, KMFileInfo kminfo) : base(bookmarker, content, type, kminfo)
        {

        }

        /// <summary>
        /// Returns true at once unless the imported object is an interface with an empty module
        /// name. Otherwise it collects the Guids of the packaged module dependencies from the
        /// content part and asks the graph. A false result means the graph has recorded this item
        /// and will hand it out later through GetNextItem. With no Module object or no content part
        /// the list stays null, and the item counts as ready.
        /// </summary>
        public bool DependenciesAreReady(DependenciesTree dependenciesGraph)
        {
            if (!ImportedObjectIsInterface
                || !string.IsNullOrEmpty(QualifiedName.ModuleName))
                return true; //everything is ready to import.
            
            List<Guid> dependencies = null;
            if (Object is Module module)
            {
                ModuleContentPart part = module.Parts.Get<ModuleContentPart>();
                if (part != null && part.ModuleDependencies != null)
                {
                    dependencies = new List<Guid>();
                    foreach (PackagedModuleDependency dep in part.ModuleDependencies)
                        dependencies.Add(dep.Guid);
                }
            }
            return !dependenciesGraph.HasPendingDependencies(this,dependencies);
        }

    }
}
