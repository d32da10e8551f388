/*
 * Imports a bundled module package into each design model that lacks the module with a fixed GUID,
 * then deletes three groups of objects by GUID. The import and each deletion group run inside one
 * try, and the model's save permissions are raised for the work and restored in finally. Any
 * import or deletion failure is written to the output and makes the method return false. Later
 * groups and models are still processed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;
using PVH = Jalnora.Common.ProductVersionHelper;

namespace Jalnora.Packages.CalroRa.Conversion
{
    class AddSyteRioModule : BaseConversion
    {
        public override string Id
        {
            get { return "ADD_ELDEREN_CORE_MODULE"; }
        }

        public override string Message
        {
            get
            {
                return Messages.AddingSyteRioModule;
            }
        }

        public override bool Execute(KnowledgeBase kb)
        {
            bool succeeded = false;

            string importFile = Path.Combine(PathHelper.KBStartupPath, PVH.Info.ProductSettings.StartupCommonPath, "EldeRenModule.xpz");
            Guid moduleGuid = BasicObject.ELDEREN_CORE_MODULE_GUID;
            // Only objects not already present are imported, matched by GUID, and no backup is
            // taken.
            ImportOptions importOptions = ImportOptions.NoBackup;

            importOptions.ImportType = ImportType.OnlyNewObjects;
            importOptions.IdentityType = ImportOptions.ObjectIdentityType.ByGuid;
            importOptions.AllowOverrideNonInterface = true;

            foreach (KBModel model in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
            {
                if (model.GetObjects<Module>().Get(moduleGuid) == null)
                {
                    // oldModelState records whether AllowSave was switched on here, so finally
                    // turns it off only in that case and leaves an already enabled model as it
                    // was.
                    bool oldModelState = false;
                    model.AllowSaveInReadOnly = true;

                    if (!model.AllowSave)
                    {
                        oldModelState = model.AllowSave = true;
                    }

                    try
                    {
                        // The flag means failure: ImportFile returning false sets it, the deletion
                        // failures below set it too, and Execute returns its negation.
                        succeeded = !BLServices.KnowledgeManager.ImportFile(importFile, model, importOptions);

                        Exception delException;
                        // DeleteObjects hands back the exception instead of throwing, so each
                        // group reports its own error and the next group still runs.
                        if (!DeleteObjects(model, out delException,
                            "167a11a5-2f76-4256-b47d-120b25efa386", // AudioRecorderControl
                            "5b0d6ec6-d8bd-44ff-ae06-97fb26d611c9", // AudioPlayerControl
                            "3d13c6e9-b2f0-4eb0-98cf-4262ec86ed37")) // AudioAPI
                        {
                            succeeded = true;
                            CommonServices.Output.AddErrorLine(delException.Message);
                        }

                        if (!DeleteObjects(model, out delException,
                            "5d31b551-84a0-4b86-9f43-64b3a433b58a", // AudioRecord
                            "e896a73f-ff0c-4711-a8d4-4477ab64dc97", // AudioPlay
                            "74bf082f-a0b9-47ce-b41c-84f688f8bcd8")) // AudioCache
                        {
                            succeeded = true;
                            CommonServices.Output.AddErrorLine(delException.Message);
                            CommonServices.Output.AddWarningLine(Messages.CouldNotDeleteAudioAPI);
                        }

                        if (!DeleteObjects(model, out delException,
                            "1d60a32e-abca-41a5-97b5-6cbe99d9b111", // Storages
                            "247793f0-6a58-452f-886d-e217304a5d4b", // StorageGetPublicUrl
                            "6deb5032-ffe0-443a-8196-b6cd399d33c2")) // StorageGetPrivateUrl
                        {
                            succeeded = true;
                            CommonServices.Output.AddErrorLine(delException.Message);
                        }

                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.LogException(ex);
                        CommonServices.Output.AddErrorLine(ex);

                        succeeded = true;
                    }
                    finally
                    {
                        model.AllowSaveInReadOnly = false;
                        if (oldModelState)
                        {
                            model.AllowSave = false;
                        }
                    }
                }
            }

            return !succeeded;
        }

        /// <summary>
        /// Collects the objects among the given GUIDs that exist in the model, leaving out folders
        /// that still have children, and deletes them together. GUIDs not found are ignored. If an
        /// exception occurs, ex holds it and the result is false; on success ex is null.
        /// </summary>
        private bool DeleteObjects(KBModel model, out Exception ex, params string[] guidToDelete)
        {
            try
            {
                List<KBObject> objListToDelete = new List<KBObject>();
                foreach (string objGuid in guidToDelete)
                {
                    KBObject obj = model.Objects.Get(new Guid(objGuid));
                    if (obj != null)
                    {
                        if (!(obj is Folder) || !model.Objects.GetAllChildren(obj, false).Any())
                        {
                            objListToDelete.Add(obj);
                        }
                    }
                }

                // An empty list skips the delete call entirely.
                if (objListToDelete.Count > 0)
                {
                    //Al eliminarlas en una misma transaccion, se eliminan en el orden aportado, evitando relaciones circulares
                    KBObject.Delete(objListToDelete);
                }

                ex = null;
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }
    }
}
