/*
 * Adds an extension on KBObject collections that loads the children of the modules and folders
 * among them.
 */
namespace Jalnora.Architecture.Common.Helpers
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;

    public static class KBObjectParentHelper
    {
        #region Public Methods and Operators

        public static void LoadModuleAndFolderChildren(this ICollection<KBObject> objects)
        {
            // The is checks match subclasses of Module or Folder too. An empty collection does
            // nothing.
            foreach (KBObject obj in objects.Where(item => item is Module || item is Folder))
            {
                obj.Children.Load();
            }
        }

        #endregion
    }
}
