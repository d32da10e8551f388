/*
 * Returns a folder by name, creating and saving it when none is found. With no name given, it
 * falls back to the model's root folder.
 */
using Jalnora.Architecture.Common.Objects;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Architecture.UI.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
    public class FolderHelper
    {
        public static Jalnora.Architecture.Common.Objects.Folder Get(Jalnora.Architecture.Common.Objects.KBModel model, string name, Jalnora.Architecture.Common.Objects.Folder parent)
        {
            Jalnora.Architecture.Common.Objects.Folder ret = null;

            // A null or empty name skips the lookup and ends at the root folder below.
            if (!string.IsNullOrEmpty(name))
            {
                // The lookup uses the name alone. The parent is only consulted when a new folder
                // is made.
                ret = Jalnora.Architecture.Common.Objects.Folder.Get(model, new Jalnora.Architecture.Common.Objects.QualifiedName(name));

                if (ret == null)
                {
                    ret = new Jalnora.Architecture.Common.Objects.Folder(model, name);

                    // A new folder with no parent given is placed under the root.
                    if (parent == null)
                        ret.Parent = Jalnora.Architecture.Common.Objects.Folder.GetRoot(model);
                    else
                        ret.Parent = parent;
                    // The new folder is saved right away, before it is returned.
                    ret.Save();
                }
            }
            if (ret == null)
            {
                ret = Jalnora.Architecture.Common.Objects.Folder.GetRoot(model);
            }
            return ret;
        }
    }
}
