/*
 * Creates a folder object in a model, sets its name and saves it through the UI object service.
 * The one-argument overload uses the current model and returns null when no knowledge base service
 * is available. The two-argument overload logs any exception during creation or saving and returns
 * null instead of throwing.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.Elderen.UI.Managers.Objects
{
    #region FolderManager
    internal class FolderManager
    {
        public Folder Create(string name)
        {
            IKBService kb = UIServices.KB;
            if (kb != null)
            {
                return Create(kb.CurrentModel, name);
            }
            return null;
        }

        public Folder Create(KBModel model, string name)
        {
            try
            {
                // If the created object is not a Folder, the cast gives null, the name assignment
                // throws, and the catch returns null.
                Folder folder = KBObject.Create(model, typeof(Folder).GUID) as Folder;
                Entity entity = folder;
                entity.Name = name;
                // The folder is saved before it is returned, so a non-null result has already been
                // through Save.
                UIServices.Objects.Save(entity);
                return folder;
            }
            catch (Exception e)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
                return null;
            }
        }
    }
    #endregion
}
