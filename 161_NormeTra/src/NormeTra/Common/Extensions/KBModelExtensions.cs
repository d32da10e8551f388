/*
 * Provides extension methods on KBModel that read and write version-related model properties:
 * linked state, remote version id and name, and the protected flag. It stores per-model and
 * per-entity dates under the VERSION_DATE_OUTPUT and LAST_UPDATE_OUTPUT output ids.
 * UpdateObjectsVersionDate runs an object date adjustment once per model, guarded by the
 * FixedObjectsVersionDates property. ResetSensibleProperties clears FlagExport-flagged properties
 * on every prototype environment model, its generators and its data stores, and saves each model.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Common.Tracing;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace NormeTra.Common.Extensions
{
    internal static class KBModelExtensions
    {
        private const int VERSION_DATE_OUTPUT = 502;
        private const int LAST_UPDATE_OUTPUT = 503;

        public static KBModel MirrorModel(this KBModel model)
        {
            // Finds the paired model by XOR-ing this model's GUID with
            // KBVersionHelper.MirrorModelGuid. It looks up that entity in the KB and then loads
            // the model by the entity's key.
            return model.KB.Models.Get(model.KB.GetEntity(GuidHelper.XOR(((Entity)model).Guid, KBVersionHelper.MirrorModelGuid)).Key);
        }

        public static bool GetIsLinkedVersion(this KBModel model)
        {
            return model.GetPropertyValue<bool>("LinkedVersion");
        }

        public static int GetRemoteVersionId(this KBModel model)
        {
            return model.GetPropertyValue<int>("RemoteVersionId");
        }

        public static void SetRemoteVersionId(this KBModel model, int versionId)
        {
            // Only sets the property. Unlike SetProtectedVersion, it does not save the model.
            model.SetPropertyValue("RemoteVersionId", versionId);
        }

        public static string GetRemoteVersionName(this KBModel model)
        {
            return model.GetPropertyValueString("RemoteVersion");
        }

        public static void SetRemoteVersionName(this KBModel model, string name)
        {
            model.SetPropertyValue("RemoteVersion", name);
        }

        public static void UpdateObjectsVersionDate(this KBModel model)
        {
            //Fix para que todoos los objetos de la versi'on tengan la fecha de modificacion real... (hay objetos con una fecha mayor a la fecha de modificacion)
            if (model.GetPropertyValue<bool>("FixedObjectsVersionDates"))
                return;

            // Adjusts every object in the model before the flag is set. If an adjustment throws,
            // the flag stays unset, and the next call starts again over all objects.
            foreach (KBObject kbo in model.Objects.GetAll())
            {
                kbo.AdjustServerVersionDate();
            }
            TraceManager.InfoF($"Fixed objects version dates for model '{model.Name}' on KB '{model.KB.Name}'");
            model.FixedObjectsVersionDates();
        }

        public static bool AreObjectsVersionDatesFixed(this KBModel model)
        {
            return model.GetPropertyValue<bool>("FixedObjectsVersionDates");
        }

        public static void FixedObjectsVersionDates(this KBModel model)
        {
            // Saves immediately, so the guard above holds for later calls.
            model["FixedObjectsVersionDates"] = true;
            model.Save();
        }



        public static void SetLastUpdateDate(this KBModel model, DateTime date)
        {
            TraceManager.DebugF($"Saving LastUpdateDate({(ModelEntityOutputType)LAST_UPDATE_OUTPUT}):{date} for model {model.Name}");
            //Para poder identificar los objetos modificados posteriormente a la descarga de la copia local, almacenar la fecha/hora de descarga de la copia en la copia local.
            model.SaveVersionIndependentDate(LAST_UPDATE_OUTPUT, 0, date == DateTime.MinValue ? null : new DateTime?(date));
        }

        public static DateTime GetLastUpdateDate(this KBModel model)
        {
            DateTime result;
            // The loader's result is ignored, so the caller gets whatever value the out parameter
            // received.
            model.LoadVersionIndependentDate(LAST_UPDATE_OUTPUT, 0, out result);
            return result;
        }

        public static void SaveVersionDate(this KBModel model, EntityKey key, DateTime? versionDate)
        {
            TraceManager.DebugF($"Saving VersionDate({(ModelEntityOutputType)VERSION_DATE_OUTPUT}):{versionDate} for key:'{key}' in model {model.Name}");
            // Stores the date per entity key under VERSION_DATE_OUTPUT. A null date is passed
            // through as given.
            Entity.SaveEntityIndependentDate(model, key, VERSION_DATE_OUTPUT, 0, versionDate);
        }

        public static bool LoadVersionDate(this KBModel model, EntityKey key, out DateTime versionDate)
        {
            // Returns the loader's bool, so callers can tell a stored date from none.
            return Entity.LoadEntityIndependentDate(model, key, VERSION_DATE_OUTPUT, 0, out versionDate);
        }

        public static bool GetProtectedVersion(this KBModel model)
        {
            return model.GetPropertyValue<bool>("ProtectedVersion");
        }

        public static void SetProtectedVersion(this KBModel model, bool val)
        {
            // Sets the flag and saves the model, unlike the other setters in this class.
            model.SetPropertyValue("ProtectedVersion", val);
            ((Entity)model).Save();
        }

        public static bool GetProtectedVersion(this KBVersion version)
        {
            // The KBVersion overloads act on the version's model.
            return GetProtectedVersion(version.Model);
        }

        public static void SetProtectedVersion(this KBVersion version, bool val)
        {
            SetProtectedVersion(version.Model, val);
        }

        /// <summary>
        /// Metodo para resetear propiedades al crear una versi'on.
        /// </summary>
        public static void ResetSensibleProperties(this KBModel design)
        {
            //Remover del genexus.env (y prototipos) los flag FlagExport (es para los objetos a exportar cuando su genera)
            foreach (KBModel envVersion in KBEnvironment.GetPrototypeModels(design).ToList())
            {
                //Guardo el valor para asignarle el mismo valor luego del Save
                ModelType modelType = Jalnora.Elderen.Common.Properties.MODEL.GetModelType(envVersion);
                bool readonlyVersion = Jalnora.Elderen.Common.Properties.MODEL.GetReadOnly(envVersion);

                // Clears FlagExport-flagged properties on the environment model itself before its
                // generators and data stores are handled.
                ResetSensibleEnvironmentProperties(envVersion);

                Jalnora.Elderen.Common.Properties.MODEL.SetModelType(envVersion, modelType);
                Jalnora.Elderen.Common.Properties.MODEL.SetReadOnly(envVersion, readonlyVersion);

                // Each part is marked Dirty after its properties are reset, so the Save below
                // persists the change.
                GeneratorsPart generatorsPart = envVersion.Parts.Get<GeneratorsPart>();
                if (generatorsPart != null)
                {
                    foreach (GxGenerator gen in generatorsPart.Generators)
                    {
                        ResetSensibleEnvironmentProperties(gen.Properties);
                    }
                    generatorsPart.Dirty = true;
                }

                DataStoresPart dataStoresPart = envVersion.Parts.Get<DataStoresPart>();
                if (dataStoresPart != null)
                {
                    foreach (GxDataStore gen in dataStoresPart.DataStores)
                    {                                
                        ResetSensibleEnvironmentProperties(gen.Properties);
                    }
                    dataStoresPart.Dirty = true;
                }
                // CreateNewVersion is false, so resetting the flags does not create another
                // version. The model list is materialized with ToList before this loop saves
                // anything.
                envVersion.Save(new SavePreferences { CreateNewVersion = false });
            }

        }

        private static bool ResetSensibleEnvironmentProperties(PropertiesObject properties)
        {
            // A null property set is skipped and reported as false.
            if (properties == null) return false;

            properties.ResetPropertiesWithFlag("FlagExport", "false");
            return true;
        }
    

    }
}
