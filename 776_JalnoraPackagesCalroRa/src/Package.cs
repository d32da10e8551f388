/*
 * Registers this package's object types, parts, model parts, categories, generators and converters
 * with the host in Initialize and then PostInitialize, and reacts to knowledge base, model,
 * object, import, build and generation events through [EventSubscription] handlers. Save and
 * delete handlers pass objects on to the normalization service and keep generator and data store
 * categories in step with every prototype model's parts. Import state moves between
 * OnBeforeImport, the per-object handlers and OnAfterImport through lists kept in the import
 * options under the DPS_SPECIFY_ON_SAVE, ATT_DOMAINS_TO_IMPORT and THEMES_TO_GENERATE keys.
 * ReadPart and OnKBObjectReady turn imported XML into parts, and GetItems turns objects into build
 * items through the m_propMap table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Framework;
using System.Resources;
using Jalnora.Common;
using Jalnora.Architecture.Common.Validations;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Descriptors;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml;
using System.Drawing;
using System.Threading;
using Jalnora.Architecture.Language.Parser;
using System.IO;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using System.Runtime.CompilerServices;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Packages.Elderen.Services.UserControls;
using Jalnora.Elderen.Common.Objects.Attributes;
using Jalnora.Packages.CalroRa.Services;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Packages.CalroRa.LanguageFormatter;
using Jalnora.Architecture.Common.Wizards;
using Jalnora.Elderen.Common.Services.Documentation;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Elderen.Common.Interface;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Packages.CalroRa.Helpers;
using Jalnora.Packages.CalroRa.Conversion;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Commands.UserControls;
using Jalnora.Elderen.Common.Commands.Documentation;
using Jalnora.Elderen.Common.Commands.DesignSystems;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa
{
    /// <summary>
    /// Package entry point that implements the facade, extension manager, dependency analyzer,
    /// model descriptor and deploy item provider interfaces. The constructor publishes each new
    /// instance through the static My property, so the most recently constructed instance is the
    /// one that internal code reaches.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BE96CB0F-D79F-4801-B043-030D39209BC6")]
    public class Package : AbstractPackage, IGxPackageBL, IModelFacadeProvider, IExtensionManagersProvider, IDependencyAnalyzer, IGxPackageBLModelDescriptoDefiner, IDeployTypeProvider
    {
        /// <summary>
        /// Maps a model property name to a function that pulls an EntityKey out of that property's
        /// value, or returns null when the value is of another type. It is created by
        /// InitializeVolatilePropertiesHandler at the end of Initialize and read by
        /// OnSavingKBModel, which therefore relies on Initialize having run.
        /// </summary>
        private Dictionary<string, Func<object, EntityKey>> m_VolatileProperties;
        /// <summary>
        /// Created once in Initialize so that OnStartImporting and OnFinishImporting attach and
        /// detach the same delegate on ParserInfo.ResolveObjectHandler.
        /// </summary>
        private EventHandler<ResolveObjectArgs> m_ResolveObjectHandler;

        /// <summary>
        /// Import-option key for the list of data provider keys to specify once the import ends;
        /// set in OnBeforeImport, extended in OnAfterKBObjectImport, consumed in OnAfterImport.
        /// </summary>
        private const string DPS_SPECIFY_ON_SAVE = "Data_Providers_Specify_On_Save";
        /// <summary>
        /// Import-option key for the snapshot of touch property values of domains and attributes
        /// taken in OnBeforeImport and compared in OnAfterImport.
        /// </summary>
        private const string ATT_DOMAINS_TO_IMPORT = "ATT_DOMAINS_TO_IMPORT";
        /// <summary>
        /// Import-option key for web themes whose CSS source is generated after the import; filled
        /// by OnAfterSaveKBObject and drained by OnAfterImport.
        /// </summary>
        private const string THEMES_TO_GENERATE = "THEMES_TO_GENERATE";

        /// <summary>
        /// Re-entrancy guard shared by KBModelCategoryDeleted and SynchronizeModels. Both set it
        /// before saving prototype models and clear it in a finally block, and both return at once
        /// while it is set, so nested events raised by those saves do no further synchronization.
        /// </summary>
        private bool m_CategoriesSyncSuspended = false;

	    /// <summary>
	    /// Called from PostInitialize. Each call ties an output type number, or a range passed as
	    /// two numbers, to a CopyToTarget mode, and some calls pass an extra true argument. Types
	    /// 1700 and 310 are the ones OnAfterImport later writes with SaveVersionIndependentOutput
	    /// and SaveVersionIndependentDate.
	    /// </summary>
	    private void InitializeOutputType()
        {
            RegisterOutputTypeRange(100, 100, CopyToTarget.NoCopy);
            RegisterOutputTypeRange(200, 100, CopyToTarget.NoCopy);
            RegisterOutputType(300, CopyToTarget.NoCopy);
            RegisterOutputType(310, CopyToTarget.NoCopy, true);
            RegisterOutputType(302, CopyToTarget.NoCopy);
            RegisterOutputType(303, CopyToTarget.NoCopy);
            RegisterOutputType(301, CopyToTarget.CopyInInternet);
            RegisterOutputType(400, CopyToTarget.CopyInDebug, true);
            RegisterOutputTypeRange(600, 200, CopyToTarget.NoCopy);
            RegisterOutputType(1000, CopyToTarget.NoCopy);
            RegisterOutputType(551, CopyToTarget.CopyInInternet);
            RegisterOutputType(1700, CopyToTarget.CopyInInternet, true);
            RegisterOutputType(6144, CopyToTarget.CopyInInternet, true);
            RegisterOutputTypeRange(1600, 100, CopyToTarget.NoCopy);
            RegisterOutputType(6192, CopyToTarget.CopyInDebug, true);
            RegisterOutputTypeRange(1900, 100, CopyToTarget.NoCopy);
        }

        /// <summary>
        /// Dispatch table for GetItems, keyed by object class GUID. Deployable types listed here
        /// get their build items from the matching static function; any other deployable type gets
        /// one item from CreateBuildItem. The functions are static, so no instance state is
        /// involved.
        /// </summary>
        private Dictionary<Guid, Func<KBObject, IEnumerable<BuildItem>>> m_propMap = new Dictionary<Guid, Func<KBObject, IEnumerable<BuildItem>>> {
            { ObjClass.UserControl, SetUCProperties },
            { ObjClass.DataProvider, SetDPProperties },
            { ObjClass.Procedure, SetProcProperties },
            { ObjClass.API, SetAPIProperties },
            { ObjClass.Transaction, SetTrnProperties },
            { ObjClass.SDT, SetSDTProperties },
            { ObjClass.OfflineDatabase, SetOfflineDBProperties },
            { ObjClass.ExternalObject, SetEOProperties },
            { ObjClass.WebPanel, SetWBPProperties }
        };

        /// <summary>
        /// Assigns the static My property, so the last constructed Package is what later reads of
        /// My return.
        /// </summary>
        public Package()
            : base()
        {
            Package.My = this;
        }

        /// <summary>
        /// Null until the first Package is constructed; only the constructor sets it.
        /// </summary>
        internal static Package My
        {
            get;
            private set;
        }

        public override string Name
        {
            get { return "CalroRa"; }
        }

        /// <summary>
        /// Web form parts get a "Web Layout" or "Web Form" description, computed once and cached in
        /// PartDescriptionCache; other parts use the base description. An empty cached string
        /// counts as missing and is recomputed.
        /// </summary>
        public override string GetPartDescription(KBObjectPart part)
        {
            WebFormPart webFormPart = part as WebFormPart;
            if (webFormPart != null)
            {
                string description = webFormPart.PartDescriptionCache;
                if (string.IsNullOrEmpty(description))
                {
                    // With no form in the document the model property DefaultWebFormEditor
                    // decides: 0 gives "Web Layout", any other value "Web Form". With a form, a
                    // handler whose XmlTypeName is "layout" gives "Web Layout" and anything else
                    // "Web Form".
                    MultiFormSerializer.Form form = MultiFormSerializer.GetForms(webFormPart.Document).FirstOrDefault();
                    description = (form == null ? part.Model.GetPropertyValue<int>("DefaultWebFormEditor") == 0
                        : ((string)form.Handler.XmlTypeName == "layout")) ? "Web Layout" : "Web Form";
                    webFormPart.PartDescriptionCache = description;
                }
                return description;
            }
            else
                return base.GetPartDescription(part);
        }

        public override IEnumerable<KBObjectPartDescriptor> GetKBObjectPartDescriptors()
        {
            // Appends the model part descriptors, presented as object part descriptors, to the
            // base list.
            return base.GetKBObjectPartDescriptors().Concat(KBModelPartDescriptorsAsKBObjectDescriptors());
        }

        /// <summary>
        /// Lazy: each KBModelPartDescriptor is wrapped only as the caller enumerates. The open
        /// generic ModelPartAsObjectPart&lt;&gt; is closed over the descriptor's type, so the
        /// GeneratorsPart descriptor yields ModelPartAsObjectPart&lt;GeneratorsPart&gt;, the type
        /// ReadPart later casts to when it imports model parts.
        /// </summary>
        private IEnumerable<KBObjectPartDescriptor> KBModelPartDescriptorsAsKBObjectDescriptors()
        {
            Type genObjPartType = typeof(ModelPartAsObjectPart<>);
            foreach (KBModelPartDescriptor kbmpd in PackageManager.Manager.GetKBModelPartDescriptors())
            {
                Type objKBObjectPartType = genObjPartType.MakeGenericType(new Type[] { kbmpd.Type });
                yield return ModelAsObject.GetModelPartDescriptorAsObjPartDescriptor(kbmpd, objKBObjectPartType);
            }
        }

        protected override bool IsValidDescriptor(BaseDescriptor descriptor)
        {
            return base.IsValidDescriptor(descriptor);
        }

        /// <summary>
        /// Yields four derived descriptors. WebComponent and MasterPage derive from WebPanel and
        /// differ only by the WEB_COMP property ("Yes" or "Master"), which PostInitialize adds to
        /// WebPanel's cached properties. The two theme variants differ by ThemeType ("idWeb" or
        /// "idSD").
        /// </summary>
        public override IEnumerable<KBObjectDerivedDescriptor> GetKBObjectDerivedDescriptors()
        {
            KBObjectDescriptor webPanelDescriptor = KBObjectDescriptor.Get<WebPanel>();
            yield return new KBObjectDerivedDescriptor(webPanelDescriptor, webPanelDescriptor.Categories.ToArray(), "WebComponent", "WebComp") { Icon = Jalnora.Elderen.Common.Resources.Images.WebComponent, ModuleInterfaceType = Jalnora.Architecture.Common.ModuleInterfaceType.All, Properties = { ["WEB_COMP"] = "Yes" } };
            yield return new KBObjectDerivedDescriptor(webPanelDescriptor, webPanelDescriptor.Categories.ToArray(), "MasterPage", "MasterPage") { Description = "Web Master Panel", DefaultName = "WebMasterPanel", Icon = Jalnora.Elderen.Common.Resources.Images.MasterPage, ModuleInterfaceType = Jalnora.Architecture.Common.ModuleInterfaceType.All, Properties = { ["WEB_COMP"] = "Master" } };


            KBObjectDescriptor themeDescriptor = KBObjectDescriptor.Get<Theme>();
            // Both theme variants copy the base Flags with CreateTemplate cleared: AND with the
            // complement keeps every other bit and turns off only that one.
            KBObjectDerivedDescriptor webThemeDescriptor = new KBObjectDerivedDescriptor(themeDescriptor, "ThemeForWeb", "ThemeWeb") { Description = "Web Theme", DefaultName = "WebTheme", Icon = Jalnora.Elderen.Common.Resources.Images.ThemeWeb, Flags = (themeDescriptor.Flags & (~Jalnora.Architecture.Common.ObjectTypeFlags.CreateTemplate)) };
            // OnAfterSaveKBObject generates CSS source only for themes whose ThemeType is "idWeb",
            // the value this descriptor sets.
            webThemeDescriptor.AddProperty("ThemeType", "idWeb", true);
            yield return webThemeDescriptor;
            yield return new KBObjectDerivedDescriptor(themeDescriptor, "ThemeForSmartDevices", "ThemeSmartDevices") { Description = "Theme", DefaultName = "Theme", Icon = Jalnora.Elderen.Common.Resources.Images.ThemeSD, Flags = (themeDescriptor.Flags & (~Jalnora.Architecture.Common.ObjectTypeFlags.CreateTemplate)), Properties = { ["ThemeType"] = "idSD" } };
        }

        [EventSubscription(Events.BeforeSaveKBModel)]
        private void OnBeforeSaveKBModel(object sender, KBModelCancelEventArgs args)
        {
            // Only a new, writable version model gets DefaultNLS_SUPPORT set to "Yes"; updates and
            // other model types keep their value.
            if ((args.KBModel.Mode == Common.Mode.Create) && (args.KBModel.Type == ModelType.Version) && !args.KBModel.IsReadOnly)
                args.KBModel.SetPropertyValue("DefaultNLS_SUPPORT", "Yes");
        }

        [EventSubscription(Events.BeforeSaveKBObject)]
        private void OnBeforeSaveKBObject(object sender, KBObjectEventArgs args)
        {
            // On update, removes the built-in "to be defined" category when it is present. A match
            // needs both Guid and Id to agree, and the loop stops right after the removal, so
            // enumeration does not go on over the changed collection.
            if (args.KBObject.Mode == Common.Mode.Update)
            {
                foreach (var category in args.KBObject.Categories)
                {
                    var tobeDefinedElement = BuiltInCategories.TobeDefined(args.KBObject.Model);

                    if (category.Guid == tobeDefinedElement.Guid && category.Id == tobeDefinedElement.Id)
                    {
                        args.KBObject.RemoveCategory(category);
                        break;
                    }
                }
            }
            // Transactions and data providers run the dynamic transaction pre-save step on create
            // and update; tables check their name customization on every save.
            if (args.Key.Type == ObjClass.Transaction || args.Key.Type == ObjClass.DataProvider)
            {
                if (args.KBObject.Mode == Common.Mode.Create || args.KBObject.Mode == Common.Mode.Update)
                {
                    DynTrnHelper.DynTrnOnBeforeSave(args.KBObject);
                }
            }
            else if (args.Key.Type == ObjClass.Table)
                ((Table)args.KBObject).CheckNameCustomization();


        }

        [EventSubscription(Events.SavingKBObject)]
        private void OnSavingKBObject(object sender, KBObjectEventArgs args)
        {
            KBObject obj = args.KBObject;
            // Short-circuit order matters: the import is only queried when the knowledge manager
            // is available and the object's KB is importing. Saves made during a conversion
            // flagged ConvertingFrom90 skip normalization altogether.
            if (obj != null && BLServices.IsKnowledgeManagerAvailable &&
                BLServices.KnowledgeManager.GetIsImporting(obj.KB))
            {
                if (BLServices.KnowledgeManager.GetCurrentImport(obj.KB).Options.Settings.GetPropertyValue<bool>("ConvertingFrom90"))
                    return;
            }

            #region Normalization for objects
            // Passes each saved object to the matching normalization call. Domains are normalized
            // only on update, and other types are not normalized on save.
            if (args.Key.Type == ObjClass.Group)
            {
                CalroRaServices.Normalization.SaveGroup(args.KBObject as Group);
            }
            else if (args.Key.Type == ObjClass.Attribute)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = args.KBObject as Jalnora.Elderen.Common.Objects.Attribute;
                CalroRaServices.Normalization.SaveAttribute(att);

            }
            else if (args.KBObject.Type == ObjClass.Domain && args.KBObject.Mode == Common.Mode.Update)
            {
                CalroRaServices.Normalization.SaveDomain(args.KBObject as Domain);
            }
            else if (args.Key.Type == ObjClass.Transaction)
            {
                CalroRaServices.Normalization.SaveTransaction(args.KBObject as Transaction);
            }
            else if (args.Key.Type == ObjClass.Table)
            {
                CalroRaServices.Normalization.SaveTable(args.KBObject as Table);
            }
            else if (args.Key.Type == ObjClass.DataView)
            {
                DataView dataview = args.KBObject as DataView;
                // A data view's normalization needs the table it was associated with before this
                // save; GetOldAssociatedTable gives 0 when the association did not change.
                int oldIdAssociatedTable = GetOldAssociatedTable(dataview);
                CalroRaServices.Normalization.SaveDataView(dataview, oldIdAssociatedTable);
            }
            #endregion
        }

        /// <summary>
        /// Builds the extractors used by OnSavingKBModel. The idMASTER_PAGE extractor takes the
        /// ObjKey of a WebPanelReference and the Theme extractor takes the EntityKey of a
        /// ThemeWebReference; any other value, null included, yields null.
        /// </summary>
        private void InitializeVolatilePropertiesHandler()
        {
            m_VolatileProperties = new Dictionary<string, Func<object, EntityKey>>();

            m_VolatileProperties.Add("idMASTER_PAGE", value =>
            {
                var webPanelReference = value as Jalnora.Elderen.Common.CustomTypes.WebPanelReference;
                if (webPanelReference != null)
                    return webPanelReference.ObjKey;

                return null;
            });

            m_VolatileProperties.Add("Theme", value =>
            {
                var themeWebReference = value as Jalnora.Elderen.Common.CustomTypes.ThemeWebReference;
                if (themeWebReference != null)
                    return themeWebReference.EntityKey;

                return null;
            });
        }

        [EventSubscription(Events.SavingKBModel)]
        private void OnSavingKBModel(object sender, KBModelEventArgs args)
        {
            var model = args.KBModel;

            // Only version models are checked. For each property the previous value comes from the
            // dirty list, and the new value from the model.
            if (model.Type == ModelType.Version)
            {
                // check if any properties that has stored an obkject reference has been changed
                foreach (var handler in m_VolatileProperties)
                {
                    // If the property is not dirty, propertyDescription is null, the
                    // null-conditional passes null to the extractor, oldValue is null and the
                    // property is skipped.
                    var propertyDescription = model.DirtyProperties.FirstOrDefault(p => p.Name == handler.Key);

                    var oldValue = handler.Value(propertyDescription?.PreviousValue);
                    if (oldValue != null)
                    {
                        var newValue = handler.Value(model.GetPropertyValue(handler.Key));

                        // Weak cross references are moved only when both keys exist and differ by
                        // !=. A property changed from a reference to an unset value gives a null
                        // newValue and leaves the references as they were.
                        if (newValue != null && oldValue != newValue)
                        {
                            // Goes through the nested UdmAccessor, which forwards to the knowledge
                            // base's UpdateWeakCrossReferenceTo.
                            var accessor = new UdmAccessor(args.KB);
                            accessor.UpdateWeakCrossReferenceTo(model, oldValue, newValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans the dirty properties for DVAssocTable and returns the Id of its previous
        /// KBObjectReference. Example: an association changed from table 12 to table 15 returns 12.
        /// It returns 0 when the property is not dirty or its previous value is not a
        /// KBObjectReference; the break stops the scan after the first match either way.
        /// </summary>
        private static int GetOldAssociatedTable(DataView dataview)
        {
            foreach (PropertyManager.PropertySpecDescriptor prop in dataview.DirtyProperties)
            {
                if (prop.Name == "DVAssocTable")
                {
                    KBObjectReference kbobjectRef = prop.PreviousValue as KBObjectReference;
                    if (kbobjectRef != null)
                        return kbobjectRef.EntityKey.Id;
                    break;
                }
            }
            return 0;
        }

        [EventSubscription(Events.BeforeDeleteKBObject)]
        void OnBeforeDeleteKBObject(object sender, KBObjectCancelEventArgs args)
        {
            // Cancels deleting a predefined theme class, with a message, unless the theme class is
            // flagged as an internal operation.
            if (args.Key.Type == ObjClass.ThemeClass)
            {
                var themeClass = (Jalnora.Elderen.Common.Objects.ThemeClass)args.KBObject;

                if (themeClass.IsPredefined && !themeClass.InternalOperation)
                {
                    args.Cancel = true;
                    args.CancelMessage = Jalnora.Elderen.Common.Resources.Messages.ThemeClassPredefinedCannotBeDeleted;
                }
            }
        }

        [EventSubscription(Events.DeletingKBObject)]
        private void OnDeletingKBObject(object sender, KBObjectEventArgs args)
        {
            // Skipped while the KB property CONVERTING_FROM_90 is true. This is a KB property,
            // unlike the ConvertingFrom90 import setting checked in OnSavingKBObject.
            if (args.KBObject.KB.Properties.GetPropertyValue<bool>("CONVERTING_FROM_90"))
                return;

            // Passes the deleted object to the matching normalization delete, and any other type
            // to DeleteObject. KBModelCategoryDeleted subscribes to the same event and also
            // handles generator and data store categories.
            if (args.KBObject.Type == ObjClass.Group)
            {
                CalroRaServices.Normalization.DeleteGroup(args.KBObject as Group);
            }
            else if (args.KBObject.Type == ObjClass.Attribute)
            {
                CalroRaServices.Normalization.DeleteAttribute(args.KBObject as Jalnora.Elderen.Common.Objects.Attribute);
            }
            else if (args.Key.Type == ObjClass.Transaction)
            {
                CalroRaServices.Normalization.DeleteTransaction(args.KBObject as Transaction);
            }
            else if (args.Key.Type == ObjClass.Table)
            {
                CalroRaServices.Normalization.DeleteTable(args.KBObject as Table);
            }
            else if (args.Key.Type == ObjClass.DataView)
            {
                CalroRaServices.Normalization.DeleteDataView(args.KBObject as DataView);
            }
            else
            {
                CalroRaServices.Normalization.DeleteObject(args.KBObject);
            }
        }

        [EventSubscription(Events.DeletingKBModel)]
        private void OnDeletingKBModel(object sender, KBModelEventArgs args)
        {
            // Removes the deleted model from the EvvoVo model store by model id.
            EvvoVo.ModelFunctions.DeleteModel(args.KBModel.Id);
        }

        [EventSubscription(Events.KBInitializing)]
        private void OnInitializingKB(object sender, KBEventArgs args)
        {
            // Default categories are inserted before the package joins the KB's events through
            // Participate.
            InsertDefaultCategories(args.KB);

            args.KB.Events.Participate(this);
        }

        /// <summary>
        /// Works on the first version model only (break) and checks each kind of category across
        /// the whole KB. Example: a KB that already has generator categories but no data store
        /// categories gets only a "Default" data store category. Once both kinds exist, later
        /// calls, such as the one from OnBuildingKB, add nothing.
        /// </summary>
        private static void InsertDefaultCategories(Jalnora.Architecture.Common.Objects.KnowledgeBase kb)
        {
            foreach (KBModel model in kb.Models)
            {
                if (model.Type == ModelType.Version)
                {
                    if (!kb.GetEntitiesByType(ObjClass.GeneratorCategory).Any())
                    {
                        InsertDefaultGeneratorCategories(model);
                    }
                    if (!kb.GetEntitiesByType(ObjClass.DataStoreCategory).Any())
                    {
                        InsertDefaultDatastoresCategories(model);
                    }
                    break;
                }
            }
        }

        [EventSubscription(Events.KBBuilding)]
        private void OnBuildingKB(object sender, KBBuildingEventArgs args)
        {
            // Defaults first, then the categories the template declares for generators and data
            // stores.
            InsertDefaultCategories(args.KB);

            // add categories defined by a template
            InsertTemplateGeneratorCategories(args.KB, args.Template);
            // Datastore counterpart of the call above; both return at once when the template
            // declares nothing.
            InsertTemplateDatastoreCategories(args.KB, args.Template);
        }

        /// <summary>
        /// Returns when the template has no environment categories. Otherwise every version model
        /// gets each declared category that it does not already have by name, saved as a user
        /// category that is neither default nor reorg.
        /// </summary>
        private static void InsertTemplateGeneratorCategories(Jalnora.Architecture.Common.Objects.KnowledgeBase kb, Jalnora.Architecture.Common.Templates.Definition.KbTemplate template)
        {
            if (template.EnvCategories is null || template.EnvCategories.Length == 0)
                return;

            // create the categories in all environment models
            foreach (var model in kb.Models.Where(model => model.Type == ModelType.Version))
            {
                foreach (var category in template.EnvCategories)
                {
                    // check if already defined
                    if (GeneratorCategory.Get(model, category.Name) == null)
                    {
                        // create them
                        (new GeneratorCategory(model, category.Name)
                        {
                            IsDefault = false,
                            IsReorg = false,
                            IsUser = true
                        }).Save();
                    }
                }
            }
        }

        /// <summary>
        /// Same as InsertTemplateGeneratorCategories for data store categories, which have no
        /// IsReorg setting.
        /// </summary>
        private static void InsertTemplateDatastoreCategories(Jalnora.Architecture.Common.Objects.KnowledgeBase kb, Jalnora.Architecture.Common.Templates.Definition.KbTemplate template)
        {
            if (template.DsCategories is null || template.DsCategories.Length == 0)
                return;

            // create the categories in all environment models
            foreach (var model in kb.Models.Where(model => model.Type == ModelType.Version))
            {
                foreach (var category in template.DsCategories)
                {
                    // check if already defined
                    if (DataStoreCategory.Get(model, category.Name) == null)
                    {
                        // create them
                        (new DataStoreCategory(model, category.Name)
                        {
                            IsDefault = false,
                            IsUser = true                           
                        }).Save();
                    }
                }
            }
        }

        [EventSubscription(Events.BeforeCreateKB)]
        private void OnBeforeCreateKB(object sender, KBCreateEventArgs e)
        {
            // When conversion data is not being updated, conversions are marked completed unless
            // the KB comes from BCP. Otherwise the supplied data is stored as ConversionNumber,
            // with null stored as an empty string.
            if (!e.UpdateConversionData)
            {
                if (!e.FromBCP)
                    ConversionManager.MarkConversionsAsCompleted(e.KB);
            }
            else
            {
                string conversionData = e.ConversionData;

                if (conversionData == null)
                    conversionData = string.Empty;

                e.KB.Properties.SetPropertyValue("ConversionNumber", conversionData);
            }
        }

        /// <summary>
        /// Raised by OnInternalKBOpened after conversions, table renaming and built-in updates, and
        /// before user controls are initialized.
        /// </summary>
        [KBEventPublication(Events.AfterKBConversions)]
        public event EventHandler<KBEventArgs> AfterKBConversions;

        [EventSubscription(Events.Internal.InternalKBOpened)]
        private void OnInternalKBOpened(object sender, InternalKBOpenedEventArgs e)
        {
            // Conversions run only when auto-update is requested, inside a batch scope on the
            // design model that ends when the using block disposes it.
            if (e.AutoUpdate)
            {
                using (BatchOperationManager.ScopedBatchOperation(e.KB.DesignModel))
                {
                    ConversionManager.AfterOpen(e.KB);
                }
            }

            // Runs on every open, whether or not conversions ran.
            CalroRaServices.Normalization.RenameTemporaryTableNames(e.KB.DesignModel, false);

            // A newly created KB gets its theme entities and built-in objects updated in one more
            // batch scope; e.CreatedWithBaseTemplate is passed on to BuiltInObjects.Update.
            if (e.JustCreated)
            {
                using (BatchOperationManager.ScopedBatchOperation(e.KB.DesignModel))
                {
                    ThemeEntitiesHelper.UpdateFromSchema(e.KB);
                    BuiltInObjects.Update(e.KB, e.CreatedWithBaseTemplate);
                }
            }

            if (AfterKBConversions != null)
                AfterKBConversions(this, e);

            // User controls are initialized last, against the environment's target model.
            CalroRaServices.UserControlsManager.Initialize(e.KB.DesignModel.Environment.TargetModel);
        }

        [EventSubscription(Events.AfterSetActiveVersion)]
        [EventSubscription(Events.AfterVersionOpened)]
        private void AfterVersionOpened(object sender, KBVersionEventArgs args)
        {
            // Handles both switching the active version and opening a version, and only with
            // auto-update. Theme entities are refreshed from the schema only for branches;
            // built-in objects always, with false as the second argument.
            if (args.AutoUpdate)
            {
                using (BatchOperationManager.ScopedBatchOperation(args.Model))
                {
                    if (args.KBVersion.IsBranch)
                        ThemeEntitiesHelper.UpdateFromSchema(args.Model);

                    BuiltInObjects.Update(args.KBVersion, false);
                }
            }
        }

        [EventSubscription(Events.After90Conversion)]
        private void OnAfter90Conversion(object sender, KBEventArgs e)
        {
            ConversionManager.After90Conversion(e.KB);
        }

        [EventSubscription(Events.Internal.AfterRollback)]
        private void OnAfterRollback(object sender, KBEventArgs args)
        {
            // EvvoVo normalization caches are cleared after a rollback.
            EvvoVo.NormalizationFunctions.ClearAllCaches();
        }

        [EventSubscription(Events.AfterCloseKB)]
        private void OnAfterCloseKB(object sender, EventArgs args)
        {
            // Clears the per-KB caches and deletes temporary files once the KB is closed.
            ContextManager.Clear();
            HiddenFeatureFlag.ClearCache();
            TempIOManager.Single.Delete();
            Jalnora.Elderen.Common.Objects.Translations.TranslationCache.Reset();
        }

        [EventSubscription(Events.CopyingModel)]
        private void OnCopyingModel(object sender, CopyModelEventArgs args)
        {
            // The whole copy is skipped when the source KB has CTREE_CPY_MDL_DISABLED set.
            if (args.FromModel.KB.Properties.GetPropertyValue<bool>("CTREE_CPY_MDL_DISABLED"))
                return;

            // The EvvoVo copy runs with the source KB's location as the current directory, and the
            // previous directory is put back at the end. Failures to change or restore the
            // directory are swallowed; if reading it fails, currentPath stays empty and the
            // restore attempt fails too and is ignored.
            string currentPath = string.Empty;
            try
            {
                currentPath = Directory.GetCurrentDirectory();
                Directory.SetCurrentDirectory(args.FromModel.KB.Location);
            }
            catch { }

            // When the model is saved, the three name-length limits, multitenancy and root module
            // visibility are copied before the save.
            if (args.ShouldSaveModel())  // Copy model settings
            {
                List<string> propertyNames = new List<string>
                {
                    "ATTNAME_LEN",
                    "OBJNAME_LEN",
                    "TBLNAME_LEN",
                    "idMULTITENANT",
                    "RootModuleObjectVisibility"
                };
                CopyProperties(propertyNames, args.FromModel, args.ToModel);
                // Example: Options equal to SetToActiveVersion saves with CreateNewVersion false;
                // every other option saves with true.
                args.ToModel.Save(new Udm.Framework.SavePreferences { CreateNewVersion = args.Options == CopyModelSaveOptions.SetToActiveVersion? false : true });
            }
            EvvoVo.ModelFunctions.CopyModel(args.FromModel.Id, args.ToModel.Id);

            // For a version target, every environment model's GXSPC folder loses its *.ari files.
            // The folder name pads the model id to at least three digits: id 7 gives "GXSPC007"
            // and id 1234 gives "GXSPC1234".
            if (args.ToModel.Type == ModelType.Version)
            {
                // remove ari file
                foreach (KBModel env in args.ToModel.Environment.Models)
                {
                    DirectoryInfo folder = new DirectoryInfo(Path.Combine(args.KB.Location, string.Format("GXSPC{0:D3}", env.Id)));
                    Directories.CleanupDirectory(folder, "*.ari");
                }
            }

            // Caches are cleared after the copy, so later normalization reads see the copied
            // model.
            EvvoVo.NormalizationFunctions.ClearAllCaches();

            try
            {
                Directory.SetCurrentDirectory(currentPath);
            }
            catch
            { }
        }

        /// <summary>
        /// Copies each named property value as it is, with no check on the value.
        /// </summary>
        private static void CopyProperties(IEnumerable<string> propertyNames, KBModel fromModel, KBModel toModel)
        {
            foreach (string propertyName in propertyNames)
                toModel.SetPropertyValue(propertyName, fromModel.GetPropertyValue(propertyName));
        }

        [EventSubscription(Events.AfterSaveKBModel)]
        private void OnAfterSaveKBModel(object sender, KBModelEventArgs args)
        {
            // Passes the three name-length limits, with the KB location, model name and target
            // path, to EvvoVo after each model save.
            int attLength = args.KBModel.GetPropertyValue<int>("ATTNAME_LEN");
            int tblLength = args.KBModel.GetPropertyValue<int>("TBLNAME_LEN");
            int objLength = args.KBModel.GetPropertyValue<int>("OBJNAME_LEN");
            EvvoVo.ModelFunctions.UpdateModel(
                args.Key.Id,
                args.KBModel.KB.Location,
                args.KBModel.Name,
                args.KBModel.TargetPath,
                attLength,
                tblLength,
                objLength
            );
        }

        /// <summary>
        /// Supported actions
        /// 
        ///    -  In the case of a transaction or data provider, it validate and uptade its categories.
        ///    -  In the case of an attribute, it validate and uptade after a create operation.
        /// 
        /// </summary>
        [EventSubscription(Events.AfterSaveKBObject)]
        private void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
        {
            // Interface objects are ignored by every branch below.
            if (args.KBObject.IsInterface)
                return;

            // A version-model data provider that infers its SDT when dynamic is specified in
            // memory right away, with CheckFull and Force, unless the KB is importing or
            // ShouldSpecifyDataProvider says no. During an import OnAfterKBObjectImport queues it
            // instead, and OnAfterImport specifies it.
            if (args.Key.Type == ObjClass.DataProvider && args.Model.Type == ModelType.Version)
            {
                if (args.KBObject.GetPropertyValue<string>("idINFER_SDT") == "idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC")
                {
                    DataProvider dataprovider = args.KBObject as DataProvider;

                    if ((!BLServices.IsKnowledgeManagerAvailable || !BLServices.KnowledgeManager.GetIsImporting(args.KBObject.KB))
                        && ShouldSpecifyDataProvider(dataprovider))
                    {
                        List<EntityKey> keys = new List<EntityKey>();
                        keys.Add(dataprovider.Key);
                        CalroRaServices.Specifier.SpecifyObjects(dataprovider.Model, dataprovider.Model, keys, Jalnora.Elderen.Common.Commands.BuildOptions.CheckFull | Jalnora.Elderen.Common.Commands.BuildOptions.Force, Jalnora.Common.Helpers.Build.BuildOption.InMemory);
                    }
                }
            }
            else if (args.Key.Type == ObjClass.Procedure && args.Model.Type == ModelType.Version)
            {
                // Saving a procedure with IS_CS_SCRIPT "Yes" makes sure the environment has a
                // JavaScript generator.
                if (args.KBObject.GetPropertyValue<string>("IS_CS_SCRIPT") == "Yes")
                    AddJSGenerator(args.Model);
            }

            // This chain runs independently of the one above, so a data provider can be both
            // specified and passed through the dynamic transaction post-save step. Attributes get
            // their step only on update.
            if (args.Key.Type == ObjClass.Transaction || args.Key.Type == ObjClass.DataProvider)
            {
                if (args.KBObject.Mode == Common.Mode.Create || args.KBObject.Mode == Common.Mode.Update)
                {
                    DynTrnHelper.DynTrnOnAfterSave(args.KBObject);
                }
            }
            else if ((args.Key.Type == ObjClass.Attribute) && (args.KBObject.Mode == Common.Mode.Update))
            {
                Jalnora.Elderen.Common.Objects.Attribute att = args.KBObject as Jalnora.Elderen.Common.Objects.Attribute;
                if (att != null)
                {
                    DynTrnHelper.DynTrnOnAfterSaveAtt(att);
                }
            }
            else if (args.Key.Type == ObjClass.Image)
            {
                // Image saves refresh design system tokens only in a KB that is not hosted, with
                // the knowledge manager available and no import running. Each image descriptor
                // whose ThemeType parses to the DesignSystem class GUID regenerates the tokens of
                // that design system.
                if (!KBPropertiesHelper.IsHostedKB(args.KB))
                {
                    if (BLServices.IsKnowledgeManagerAvailable)
                    {
                        if (!BLServices.KnowledgeManager.GetIsImporting(args.KB))
                        {
                            //Refresh design system tokens
                            foreach (ImageItemDescriptor descriptor in ((Jalnora.Elderen.Common.Objects.Image)args.KBObject).ImageDescriptors)
                            {
                                Guid typeGuid = new Guid(descriptor.ThemeType);
                                if (typeGuid == ObjClass.DesignSystem)
                                {
                                    EntityKey designSystemKey = new EntityKey(typeGuid, descriptor.Theme.Id);
                                    GenerateDesignSystemCommand.GenerateTokens((DesignSystem)KBObject.Get(args.Model, designSystemKey), true, "", false);
                                }
                            }
                        }
                    }
                }
            }
            else if (args.Key.Type == ObjClass.Theme)
            {
                // Web themes get their CSS source regenerated in the background. During an import
                // the key is queued instead, and the null-conditional skips the queuing when the
                // import options hold no list, which happens when OnBeforeImport returns early.
                if (!KBPropertiesHelper.IsHostedKB(args.KB))
                {
                    if ( args.KBObject.GetPropertyValue<string>("ThemeType") == "idWeb")
                    {
                        if (BLServices.IsKnowledgeManagerAvailable && BLServices.KnowledgeManager.GetIsImporting(args.KB))
                        {
                            //When importing, the css source file is generated after the import
                            BLServices.KnowledgeManager.GetCurrentImport(args.KB).Options.GetPropertyValue<List<EntityKey>>(THEMES_TO_GENERATE)?.Add(args.Key);
                        }
                        else
                        {
                            GenerateCssSourceAsync((Theme)args.KBObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues Theme.WriteSourceToFileCallback on the thread pool with the theme as its state
        /// argument and returns at once, so the caller does not wait for the file to be written.
        /// </summary>
        private void GenerateCssSourceAsync(Jalnora.Elderen.Common.Objects.Theme theme)
        {
            WaitCallback callback = new WaitCallback(Theme.WriteSourceToFileCallback);
            ThreadPool.QueueUserWorkItem(callback, theme);
        }

        internal void AddJSGenerator(KBModel model)
        {
            // A version model is swapped for its environment's target model, so the generator list
            // that gets edited is the target model's.
            if (model.Type == ModelType.Version)
            {
                model = model.Environment.TargetModel;
            }
            var gp = model.Parts.Get<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>();
            if (gp != null)
            {
                // The generator is added and the model saved only when no JavaScript generator
                // exists, so saving several script procedures adds one generator at most.
                if (gp.Generators.All(gen => gen.GeneratorType != GeneratorType.JavaScript))
                {
                    gp.AddGenerator(Resources.Messages.JavaScriptGeneratorDefaultDescription, GeneratorType.JavaScript);
                    model.Save();
                }
            }
        }

        #region Specifier

        [EventSubscription(EventsGenexus.BeforeSpecify)]
        [EventSubscription(EventsGenexus.BeforeImpactAnalysis)]
        [EventSubscription(EventsGenexus.BeforeCreateDatabase)]
        private void OnBeforeSpecifier(object sender, KBModelCancelEventArgs args)
        {
            // Specification, impact analysis and database creation all check the parent model when
            // there is one. The id, name and target path come from that model, while the KB
            // location comes from the model in the event.
            var model = args.KBModel.ParentModel ?? args.KBModel;
            EvvoVo.ModelFunctions.CheckModel(
                model.Key.Id,
                args.KBModel.KB.Location,
                model.Name,
                model.TargetPath
            );
        }


        #endregion

        [EventSubscription(EventsGenexus.BeforeBuild)]
        private void OnBeforeBuild(object sender, Jalnora.Elderen.Common.BuildEventArgs args)
        {
            // A model whose WebUX is "COMPATIBLE" gets a deprecation warning naming two other web
            // user experience values, with a documentation link, but the build goes on.
            if (args.DesignModel.GetPropertyValue<string>("WebUX") == "COMPATIBLE")
            {
                string errMsg = Resources.Messages.FormatWebUserExperience_PVC_is_deprecated(Jalnora.Elderen.Common.Properties.MODEL.WebUserExperience_DisplayName, Enum.GetName(typeof(Jalnora.Elderen.Common.Properties.MODEL.WebUserExperience_Enum), Jalnora.Elderen.Common.Properties.MODEL.WebUserExperience_Enum.StandardMobileWeb), Enum.GetName(typeof(Jalnora.Elderen.Common.Properties.MODEL.WebUserExperience_Enum), Jalnora.Elderen.Common.Properties.MODEL.WebUserExperience_Enum.ResponsiveDesign));
                CommonServices.Output.Add(new OutputError(errMsg, MessageLevel.Warning, new Jalnora.Elderen.Common.Location.DocumentationUrl(22561)));
            }

            // The run service, when it is the concrete RunService, gets its own pre-build hook
            // before the integrated security checks.
            RunService runService = CalroRaServices.Run as RunService;

            if (runService != null)
                runService.OnBeforeBuild(args);

            if (args.DesignModel.GetPropertyValue<bool>("EnableIntegratedSecurity"))
            {
                // Integrated security without the service available cancels the build with an
                // error line and stops here.
                if (!BLServices.IsIntegratedSecurityAvailable)
                {
                    CommonServices.Output.AddErrorLine(Resources.Messages.IntegratedSecurityNoService);
                    args.Cancel = true;
                    return;
                }

                // The first DeploySettings argument is true when the CheckFull bit is set in the
                // build options.
                DeploySettings deploySettings = new DeploySettings((args.Options & Jalnora.Elderen.Common.Commands.BuildOptions.CheckFull) != 0, false);
                deploySettings.MainObject = args.MainObject;

                // Without a main object in the build arguments, the target model's StartupObject
                // is used, unless it is null or None.
                if (deploySettings.MainObject == null)
                {
                    KBObjectReference startupObj = args.TargetModel.GetPropertyValue<KBObjectReference>("StartupObject");
                    if (startupObj != null && startupObj != KBObjectReference.None)
                        deploySettings.MainObject = startupObj.EntityKey;
                }

                // The build is cancelled exactly when the integrated security deploy reports
                // failure.
                args.Cancel = !BLServices.IntegratedSecurity.Deploy(args.TargetModel, deploySettings);
            }
        }

        /// <summary>
        /// Called from InsertDefaultCategories when the KB has no generator category.
        /// </summary>
        private static void InsertDefaultGeneratorCategories(KBModel model)
        {
            (new GeneratorCategory(model, "Default")
            {
                IsDefault = true,
                IsReorg = false
            }).Save();
        }

        /// <summary>
        /// Called from InsertDefaultCategories when the KB has no data store category.
        /// </summary>
        private static void InsertDefaultDatastoresCategories(KBModel model)
        {
            (new DataStoreCategory(model, "Default")
            {
                IsDefault = true
            }).Save();
        }

        public override void Initialize(IGxServiceProvider services)
        {
            // Order of setup: base initialization, object types, custom types, model parts and
            // extra parts, then type converters, the default provider, the import resolver
            // delegate, user controls, the KBOpening subscription, the parser cache manager and
            // the volatile property extractors.
            base.Initialize(services);
            InitObjectTypes();
            InitCustomObjectTypes();
            InitModelParts();
            AddParts();
            this.AddTypeConverter<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common.CustomTypes.LocalizableImageConverter>();
            this.AddTypeConverter<Jalnora.Elderen.Common.CustomTypes.UserControlReference, UserControlReferenceConverter>();

            DefaultProvider defaultProvider = new DefaultProvider();
            DefaultManager.Manager.RegisterDefaultProvider(defaultProvider);

            m_ResolveObjectHandler = new EventHandler<ResolveObjectArgs>(ParserInfo_ResolveObjectHandler);
            services.GetService<UserControlsManagerService>().Initialize();
            // Static event subscription, which keeps a reference to this package until Close
            // removes it.
            Jalnora.Architecture.Common.Objects.KnowledgeBase.KBOpening += KnowledgeBase_KBOpening;
            KBObject.RegisterCacheManager(new Jalnora.Common.Language.Parser.Resolvers.CacheManager());
            InitializeVolatilePropertiesHandler();
        }

        public override void Close()
        {
            // Detaches the static KBOpening handler added in Initialize before base cleanup.
            Jalnora.Architecture.Common.Objects.KnowledgeBase.KBOpening -= KnowledgeBase_KBOpening;
            base.Close();
        }

        /// <summary>
        /// Static and overwritten on every KB opening, so it holds the value from the most recently
        /// opened KB.
        /// </summary>
        internal static int LastOpenGXVersionID
        {
            get;
            set;
        }

        private void KnowledgeBase_KBOpening(object sender, OpeningKBEventArgs e)
        {
            LastOpenGXVersionID = e.Properties.LastOpenGXVersionID;
        }

        public override void PostInitialize()
        {
            base.PostInitialize();
            // Output types are registered here, after base post-initialization, rather than in
            // Initialize.
            InitializeOutputType();
            SpecialDates.Initialize();

            // Extra properties are cached in each descriptor: DataTypeString for attributes and
            // domains, enum values for domains, the business component flag for transactions and
            // WEB_COMP for web panels.
            string[] cacheProperties = new string[] { "DataTypeString" };
            KBObjectDescriptor.Get<Jalnora.Elderen.Common.Objects.Attribute>().CacheProperties.AddRange(cacheProperties);
            KBObjectDescriptor.Get<Domain>().CacheProperties.AddRange(cacheProperties);
            KBObjectDescriptor.Get<Domain>().CacheProperties.Add("IDEnumDefinedValues");
            KBObjectDescriptor.Get<Transaction>().CacheProperties.Add("idISBUSINESSCOMPONENT");
            KBObjectDescriptor.Get<WebPanel>().CacheProperties.Add("WEB_COMP");

            if (BLServices.IsSearchAvailable)
                BLServices.Search.AddSearchableProperties(new SearchableProperties());

            Jalnora.Elderen.Common.Commands.BuildConfiguration.AddBuildConfiguration(ObjClass.DeploymentUnitCategory, new Jalnora.Packages.CalroRa.Services.RunServices.DeploymentUnitBuildConfiguration());
            CalroRaServices.ExternalObjectInspector.LoadFrom(Path.Combine(PathHelper.StartupPath, "Inspectors"));
            CalroRaServices.UserControlsManager.PostInitialize();

            // When generators are available, the service is cast to IGeneratorsService2 and five
            // generators are registered on it.
            if (CalroRaServices.IsGeneratorsAvailable)
            {
                IGeneratorsService2 generators = CalroRaServices.Generators as IGeneratorsService2;
                generators.RegisterGenerator(new Jalnora.Elderen.Common.Commands.Nemo.NemoGenerator());
                generators.RegisterGenerator(new Jalnora.Elderen.Common.Commands.RestServiceDL.RestServiceGenerator());
                generators.RegisterGenerator(new UCGenerator());
                generators.RegisterGenerator(new Jalnora.Elderen.Common.Commands.Pwa.PwaGenerator());
                generators.RegisterGenerator(new Jalnora.Elderen.Common.Commands.UrlRewrite.UrlRewriteGenerator());
            }

            Jalnora.Architecture.Common.BuiltInEntities.AddBuiltInEntityDefinition(typeof(Jalnora.Elderen.Common.Wiki.WikiPageKBObject).GUID, Jalnora.Elderen.Common.Wiki.MainPageDefaults.Name, Jalnora.Elderen.Common.Wiki.MainPageDefaults.Guid);

            if (BLServices.IsCloudPrototypingAvailable)
                BLServices.CloudPrototyping.RegisterServers(new ObroLioCloudServerManager(new Guid("53016A7B-7FF9-4bc5-BC31-0BB500B28D5C"), "ObroLioCloudManager"));

            if (BLServices.IsMergeAvailable)
                BLServices.Merge.RegisterPropertyHelper(ObjClass.ThemeClass, "ThemeElementThemeTypes", new ThemeClassMergeHelper());

            Jalnora.Elderen.Common.KMW.Language.AddFormatProvider(new XmlFormatter());
            Jalnora.Elderen.Common.KMW.Language.AddFormatProvider(new ExcelFormatter());
            Jalnora.Elderen.Common.KMW.Language.AddFormatProvider(new XliffFormatter());
            KBObjectReferenceConverter.AddConverter(new Jalnora.Elderen.Common.Converters.KBObjectReferenceJsonStringConverter());
            // IS_A_TEST is registered as a buildable boolean property.
            CalroRaServices.Build.SetBuildableProperty(new PropDefinition("IS_A_TEST", typeof(bool)), true);

            // Transaction structure export is used only when the export options ask for structures
            // alone.
            if (BLServices.IsKnowledgeManagerAvailable)
                BLServices.KnowledgeManager.RegisterExportHandler(options => options.OnlyStructuresForTransactions, CalroRaServices.Transactions.ExportStructures);
        }

        public override void Install()
        {
            // Installation sets up the user control and cloud services managers through fresh
            // instances.
            new UserControlsManagerService().Install();
            new CloudServicesManagerService().Install();
        }

        /// <summary>
        /// Module descriptors get the virtual interface, diagram and documentation parts; category
        /// descriptors get only the documentation part.
        /// </summary>
        private static void AddParts()
        {
            foreach (Guid type in new Guid[] { Jalnora.Architecture.Common.KBObjectClasses.Module, Jalnora.Architecture.Common.KBObjectClasses.Category })
            {
                KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(type);
                if (type == Jalnora.Architecture.Common.KBObjectClasses.Module)
                {
                    descriptor.AddPart(typeof(Jalnora.Elderen.Common.Parts.VirtualInterfacePart).GUID);
                    descriptor.AddPart(typeof(Jalnora.Elderen.Common.Parts.DiagramPart).GUID);
                }
                descriptor.AddPart(typeof(Jalnora.Elderen.Common.Parts.DocumentationPart).GUID);
            }
        }

        private void InitObjectTypes()
        {
            // Each category after the first passes, as fourth argument, the GUID of another
            // category in this list; Deploy names Extensibility, which is added two lines after
            // it.
            AddCategory(new Guid("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}"), Resources.Messages.ObjectCategory_DataManagement);
            AddCategory(new Guid("{270279C3-409D-453b-9476-3C34950DB347}"), Resources.Messages.ObjectCategory_UserInterface, null, new Guid("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}"));
            AddCategory(new Guid("{E3107CF3-3729-4885-9CA8-6F7877697DD0}"), Resources.Messages.ObjectCategory_Resources, null, new Guid("{270279C3-409D-453b-9476-3C34950DB347}"));
            AddCategory(new Guid("{FD2A3CE5-F8F8-42E2-8336-216DB3103E76}"), Resources.Messages.ObjectCategory_Deploy, null, new Guid("{237F4BAF-ACD4-42EC-9DB5-7AA93E351117}"));
            AddCategory(new Guid("{38E2D36B-1E01-4dd2-B06C-C38C13516096}"), Resources.Messages.ObjectCategory_Documentation, null, new Guid("{E3107CF3-3729-4885-9CA8-6F7877697DD0}"));
            AddCategory(new Guid("{237F4BAF-ACD4-42EC-9DB5-7AA93E351117}"), Resources.Messages.ObjectCategory_Extensibility, null, new Guid("{38E2D36B-1E01-4dd2-B06C-C38C13516096}"));
            AddCategory(new Guid("{73BF88AE-532B-4DD1-8E5D-46C1B3C5EFAC}"), Resources.Messages.ObjectCategory_SuperApp, null, new Guid("{237F4BAF-ACD4-42EC-9DB5-7AA93E351117}"));

            // Object types are registered before parts; each part type is registered once,
            // whichever objects use it.
            AddObjectType<Jalnora.Elderen.Common.Objects.Attribute>();
            AddObjectType<ColorPalette>();
            AddObjectType<DataProvider>();
            AddObjectType<DataSelector>();
            AddObjectType<DataView>();
            AddObjectType<DataViewIndex>();
            AddObjectType<Domain>();
            AddObjectType<ExternalObject>();
            AddObjectType<Group>();
            AddObjectType<Index>();
            AddObjectType<Language>();
            AddObjectType<Procedure>();
            AddObjectType<Report>();
            AddObjectType<SDT>();
            AddObjectType<Table>();
            AddObjectType<Theme>();
            AddObjectType<Transaction>();
            AddObjectType<Menu>();
            AddObjectType<Menubar>();
            AddObjectType<OfflineDatabase>();
            AddObjectType<WebPanel>();
            AddObjectType<Stencil>();
            AddObjectType<UserControl>();
            AddObjectType<WorkPanel>();
            AddObjectType<Jalnora.Elderen.Common.Objects.Image>();
            AddObjectType<GeneratorCategory>();
            AddObjectType<DataStoreCategory>();
            AddObjectType<DeploymentUnitCategory>();
            AddObjectType<API>();
            AddObjectType<URLRewrite>();
            AddObjectType<DesignSystem>();
            AddObjectType<SuperApp>();
            AddObjectType<MiniApp>();

            AddPart<ServiceGroupSourcePart>();
            AddPart<SuperAppSourcePart>();
            AddPart<UrlRewriteSourcePart>();
            AddPart<ConditionsPart>();
            AddPart<DataSelectorStructurePart>();
            AddPart<DataViewIndexStructurePart>();
            AddPart<DataViewIndexesPart>();
            AddPart<DataViewStructurePart>();
            AddPart<DeploymentUnitDefinitionPart>();
            AddPart<DocumentationPart>();
            AddPart<LocalizableImagePart>();
            AddPart<EventsPart>();
            AddPart<HelpPart>();
            AddPart<DataProviderSourcePart>();
            AddPart<ProcedurePart>();
            AddPart<TableStructurePart>();
            AddPart<RulesPart>();
            AddPart<SDTStructurePart>();
            AddPart<StructurePart>();
            AddPart<VariablesPart>();
            AddPart<WinFormPart>();
            AddPart<WebFormPart>();
            AddPart<XmlPart>();
            AddPart<ThemeStylesPart>();
            AddPart<ThemeFontsPart>();
            AddPart<ThemeDependantImagesVirtualPart>();
            AddPart<ThemeColorsPart>();
            AddPart<ThemeColorsVirtualPart>();
            AddPart<GroupStructurePart>();
            AddPart<IndexStructurePart>();
            AddPart<LNGStructurePart>();
            AddPart<TableIndexesPart>();
            AddPart<LayoutPart>();
            AddPart<EXOStructurePart>();
            AddPart<MenubarPart>();
            AddPart<MenuPart>();
            AddPart<SynchronizerSourceVirtualPart>();
            AddPart<StencilLayoutPart>();
            AddPart<VirtualStencilVariablesPart>();
            AddPart<UserControlScreenTemplatePart>();
            AddPart<UserControlPropertiesPart>();
            AddPart<DesignTokensPart>();
            AddPart<DesignStylesPart>();
            AddPart<DesignElementsPart>();
        }

        private void InitModelParts()
        {
            // The same three model parts are added to the model descriptor in GetModelDescriptors
            // and have their own import branches in ReadPart.
            AddModelPart<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>();
            AddModelPart<Jalnora.Elderen.Common.ModelParts.DataStoresPart>();
            AddModelPart<Jalnora.Elderen.Common.ModelParts.DeploymentUnitsPart>();
        }

        private void InitCustomObjectTypes()
        {
            // Folder, theme entities, wiki objects and diagrams, with the wiki blob, diagram and
            // virtual interface parts. AddParts attaches the last two to module descriptors.
            AddObjectType<Jalnora.Architecture.Common.Objects.Folder>();
            AddObjectType<Jalnora.Elderen.Common.Objects.ThemeClass>();
            AddObjectType<Jalnora.Elderen.Common.Objects.ThemeTransformation>();
            AddObjectType<Jalnora.Elderen.Common.Objects.ThemeColor>();
            AddObjectType<Jalnora.Elderen.Common.Wiki.WikiPageKBObject>();
            AddObjectType<Jalnora.Elderen.Common.Wiki.WikiFileKBObject>();
            AddPart<Jalnora.Elderen.Common.Wiki.WikiBlobPart>();
            AddObjectType<Jalnora.Elderen.Common.Objects.Diagram>();
            AddPart<Jalnora.Elderen.Common.Parts.DiagramPart>();
            AddPart<Jalnora.Elderen.Common.Parts.VirtualInterfacePart>();
        }

        private void ParserInfo_ResolveObjectHandler(object sender, ResolveObjectArgs e)
        {
            // Resolves names met by the parser during import. With no ReferenceResolver the
            // arguments are left untouched, so the name stays unresolved.
            if (this.ReferenceResolver != null)
            {
                e.ResolvedObject = this.ReferenceResolver.GetKBObject(e.Model, e.FromModule, e.ObjectType, e.ObjectName);
            }
        }

        public override void ExtendExportObjectList(IList<Jalnora.Udm.Framework.Entity> list, ExportOptions options)
        {
            // Themes without a palette reference that still carry old palette colors get a new
            // ColorPalette. GetGuidForTheme sets its Guid and fills in its name through the ref
            // argument, and the theme is pointed at the palette.
            List<Jalnora.Udm.Framework.Entity> listNew = new List<Jalnora.Udm.Framework.Entity>();
            foreach (var en in list)
            {
                var theme = en as Jalnora.Elderen.Common.Objects.Theme;
                if (theme != null && Jalnora.Architecture.Common.Objects.KBObjectReference.IsNone(theme.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("idColorPalette")))
                {
                    var colors = theme.OldPaleteColors;
                    if (colors != null)
                    {
                        string colorPaletteName = null;
                        var pal = new Jalnora.Elderen.Common.Objects.ColorPalette(theme.Model);
                        pal.Guid = Jalnora.Elderen.Common.KMW.ColorPalette.GetGuidForTheme(theme, ref colorPaletteName);
                        pal.Name = colorPaletteName;
                        var palCol = pal.ThemeColors.PaletteColors;
                        palCol.AddRange(colors);
                        listNew.Add(pal);
                        // se exporta la paleta de colores, por lo tanto debemos exportar los dependientes. Esto no se hace en caso de exportacion permanente
                        options.UsePermanentExport = false;
                        theme.ColorPalette = pal;
                    }
                }
            }
            // New palettes are gathered apart and appended only after the loop, so the list being
            // enumerated is not modified while it is enumerated.
            foreach (var en in listNew)
            {
                list.Add(en);
            }
        }


        public override void BeforeImportObject(IExportItem item, out bool cancel, OutputMessages messages)
        {
            // Base checks run first; this method can only turn cancel on, never clear a cancel set
            // by the base.
            base.BeforeImportObject(item, out cancel, messages);

            if (item.Type == ObjClass.ThemeClass)
            {
                var themeClassObj = Jalnora.Elderen.Common.Objects.ThemeClass.Get(item.BaseModel, item.Guid);
                if (themeClassObj != null && themeClassObj.IsPredefined)
                {
                    // If a theme class is predefined we don't import it.
                    messages.Add(new OutputError(Resources.Messages.FormatCannotImportPredefinedThemeClass(themeClassObj.GetFullName())));
                    cancel = true;
                }
            }
        }


        public override void ReadPart(KBObjectPart part, XPathNavigator partData, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
        {
            // Part properties are read first, from the Properties child node, before any
            // part-specific content.
            XPathNavigator propertiesNode = partData.SelectSingleNode("Properties");

            if (propertiesNode != null)
            {
                KmwProperties.Read(part, propertiesNode.OuterXml, output);
            }

            // Dispatches on part type. The ISource test sits in the middle of the chain, so a
            // source part whose type also matches a later branch is read by ReadSource instead.
            if (part.Type == Jalnora.Elderen.Common.PartType.Variables)
            {
                Jalnora.Elderen.Common.KMW.Variables.Read((VariablesPart)part, resolver, partData, output);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.Structure)
            {
                Jalnora.Elderen.Common.KMW.Transaction.ReadStructure((StructurePart)part, partData, resolver, output);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.WebForm)
            {
                ReadHtmlSource((IXmlDocumentRepresentation)part, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.WinForm)
            {
                Jalnora.Elderen.Common.KMW.WinForm.Import((WinFormPart)part, resolver, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.MenuStructure)
            {
                Jalnora.Elderen.Common.KMW.Menu.Import((MenuPart)part, resolver, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.MenubarStructure)
            {
                Jalnora.Elderen.Common.KMW.Menubar.Import((MenubarPart)part, resolver, partData);
            }
            else if (part is ISource source)
            {
                ReadSource(source, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.SDTStructure)
            {
                SDTStructurePart sdtStructurePart = (SDTStructurePart)part;
                Jalnora.Elderen.Common.KMW.StructureDatatype.ReadStructure(sdtStructurePart, resolver, partData, output);
                sdtStructurePart.Dirty = true;
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.Layout)
            {
                Jalnora.Elderen.Common.KMW.Layout.ImportLayout((LayoutPart)part, resolver, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.GroupStructure)
            {
                Jalnora.Elderen.Common.KMW.Group.ReadStructure((GroupStructurePart)part, resolver, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.Documentation)
            {
                Jalnora.Elderen.Common.KMW.Documentation.ReadPage((DocumentationPart)part, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.DataSelectorStructure)
            {
                Jalnora.Elderen.Common.KMW.DataSelector.ReadStructure((DataSelectorStructurePart)part, resolver, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.LNGStructure)
            {
                Jalnora.Elderen.Common.KMW.Language.ReadStructure((LNGStructurePart)part, partData, options);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.ThemeStyles)
            {
                // While styles are read, predefined theme classes referenced by GUID are added on
                // demand.
                Jalnora.Elderen.Common.KMW.Theme.ReadStyles((ThemeStylesPart)part, partData, options, output, (model, guid) => ThemeEntitiesHelper.AddClassIfPredefined(model, guid));
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.ThemeFonts)
            {
                Jalnora.Elderen.Common.KMW.Theme.ReadFonts((ThemeFontsPart)part, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.ThemeColors)
            {
                Jalnora.Elderen.Common.KMW.ColorPalette.ReadColors((ThemeColorsPart)part, partData, options, output);
            }
            else if (part.Type == typeof(Jalnora.Elderen.Common.Wiki.WikiBlobPart).GUID)
            {
                Jalnora.Elderen.Common.Wiki.BlobKmwSerializer.Deserialize(part, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.LocalizableImagePart)
            {
                Jalnora.Elderen.Common.KMW.LocalizableImages.Deserialize((LocalizableImagePart)part, partData, options, output);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.TableIndexes)
            {
                Jalnora.Elderen.Common.KMW.TableIndexes.Deserialize((TableIndexesPart)part, partData, options, output);
            }

            else if (part.Type == Jalnora.Elderen.Common.PartType.EXOStructure)
            {
                Jalnora.Elderen.Common.KMW.ExternalObjectStructure.Deserialize((EXOStructurePart)part, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.DataViewStructure)
            {
                Jalnora.Elderen.Common.KMW.DataViewStructure.Deserialize((DataViewStructurePart)part, partData, output);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.DataViewIndexes)
            {
                Jalnora.Elderen.Common.KMW.DataViewIndexes.Deserialize((DataViewIndexesPart)part, partData, output);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.Help)
            {
                Jalnora.Elderen.Common.KMW.Help.Deserialize((HelpPart)part, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.Parts.DiagramPart.TypeGuid)
            {
                (part as Jalnora.Elderen.Common.Parts.DiagramPart)?.KmwImport(resolver, partData);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.TableStructure)
            {
                // Table structure content is read only with the Merge option; otherwise only the
                // properties read above are applied.
                if (options.TableStructure == ImportOptions.TableStructureOptions.Merge)
                {
                    Jalnora.Elderen.Common.KMW.TableStructure.Deserialize(part as TableStructurePart, partData, output);
                }
            }
            else if (part.Type == typeof(Jalnora.Elderen.Common.ModelParts.DataStoresPart).GUID)
            {
                // Model parts arrive wrapped as ModelPartAsObjectPart<T>, built in
                // KBModelPartDescriptorsAsKBObjectDescriptors, and are read into the wrapped model
                // part against the design model.
                Jalnora.Elderen.Common.KMW.DataStores.Read(part.Model.GetDesignModel(), ((ModelPartAsObjectPart<Jalnora.Elderen.Common.ModelParts.DataStoresPart>)part).ModelPart, partData, output, options);
            }
            else if (part.Type == typeof(Jalnora.Elderen.Common.ModelParts.GeneratorsPart).GUID)
            {
                Jalnora.Elderen.Common.KMW.Generators.Read(part.Model.GetDesignModel(), ((ModelPartAsObjectPart<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>)part).ModelPart, partData, output, options);
            }
            else if (part.Type == typeof(Jalnora.Elderen.Common.ModelParts.DeploymentUnitsPart).GUID)
            {
                Jalnora.Elderen.Common.KMW.DeploymentUnits.Read(part.Model.GetDesignModel(), ((ModelPartAsObjectPart<Jalnora.Elderen.Common.ModelParts.DeploymentUnitsPart>)part).ModelPart, partData, output, options);
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.DeploymentUnitDefinition)
            {
                Jalnora.Elderen.Common.KMW.DeploymentUnitDefinition.Deserialize((DeploymentUnitDefinitionPart)part, partData, options, output);
            }

            else if (part.Type == Jalnora.Elderen.Common.PartType.StencilLayout && XPathNavHelper.TryGetStr(partData, "Source", out string stencilSource))
            {
                (part as Jalnora.Elderen.Common.Parts.StencilLayoutPart).EditableContent = stencilSource;
            }
            else if (part.Type == Jalnora.Elderen.Common.PartType.UrlRewriteSource && XPathNavHelper.TryGetStr(partData, "Source", out string urlRewriteSource))
            {
                (part as Jalnora.Elderen.Common.Parts.UrlRewriteSourcePart).EditableContent = urlRewriteSource;
            }
        }

        public override void OnKBObjectReady(KBObject obj, IReferenceResolver resolver, OutputMessages messages)
        {
            // Called once an object's parts are read. Each post-import step runs only if its part
            // is ready, and the web form is converted to stored form only when it has a document.
            if (obj.Parts.IsPartReady(Jalnora.Elderen.Common.PartType.WebForm))
            {
                WebFormPart webFormPart = obj.Parts.Get<WebFormPart>();
                if (webFormPart.Document != null)
                {
                    webFormPart.EditableToStored(messages);
                }
            }

            if (obj.Parts.IsPartReady(Jalnora.Elderen.Common.PartType.Layout))
            {
                obj.Parts.Get<LayoutPart>().KmwEndImport(resolver);
            }

            if (obj.Parts.IsPartReady(Jalnora.Elderen.Common.PartType.WinForm))
            {
                obj.Parts.Get<WinFormPart>().KmwEndImport(resolver, messages);
            }

            if (obj.Parts.IsPartReady(Jalnora.Elderen.Common.PartType.SDTStructure))
            {
                obj.Parts.Get<SDTStructurePart>().KmwEndImport();
            }

            // Wiki files are extracted unless their Extract setting is Never or the KB is hosted.
            if (obj is Jalnora.Elderen.Common.Wiki.WikiFileKBObject wikiFile)
            {
                if (obj.GetPropertyValue<Jalnora.Elderen.Common.Wiki.CopyCondition>("Extract") != Jalnora.Elderen.Common.Wiki.CopyCondition.Never
                    && !KBPropertiesHelper.IsHostedKB(obj.KB))
                {
                    WikiFileKBObjectExtractPropertyConverter.Convert(wikiFile);
                }
            }
        }

        private static void ReadSource(ISource source, XPathNavigator partData)
        {
            // A missing Source element clears the source to an empty string instead of keeping old
            // content.
            if (XPathNavHelper.TryGetStr(partData, "Source", out string src))
                source.Source = src;
            else
                source.Source = string.Empty;
        }

        private static void ReadHtmlSource(IXmlDocumentRepresentation form, System.Xml.XPath.XPathNavigator xPath)
        {
            // An InnerHtml element marks the older format, read through COM. A TypeLoadException
            // there is rethrown as a GxException with the web form import message.
            if (xPath.Select("InnerHtml").MoveNext())
            {
                try
                {
                    ReadHtmlSource90(form, xPath);
                }
                catch (TypeLoadException ex)
                {
                    throw new GxException(Resources.Messages.CouldNotImportWebForm90, ex);
                }
            }

            // A Source element, if present, then sets the editable content, replacing the
            // "<BODY/>" placeholder that ReadHtmlSource90 may have set.
            if (form is WebFormPart part && XPathNavHelper.TryGetStr(xPath, "Source", out string src))
                part.EditableContent = src;

        }

        #region COM Injected Code
        /// <summary>
        /// With inlining disabled, a type load failure for the COM types used here is raised when
        /// this method is compiled, that is at its call inside ReadHtmlSource's try block, where it
        /// is caught.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ReadHtmlSource90(IXmlDocumentRepresentation form, System.Xml.XPath.XPathNavigator xPath)
        {
            // If the COM object does not expose IHTMLDocument2, the cast yields null and nothing
            // is imported.
            IHTMLDocument2 doc2 = new HTMLDocument() as IHTMLDocument2;
            if (doc2 != null)
            {
                // Hack para evitar referencia
                Type htmlTreeSerializerType = Type.GetType("Jalnora.Genexus.Common.Parts.WebForm.HtmlNodeSerializer, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
                // SetElementAttribute is called by reflection as a static method (null target),
                // once for each FormAttributes/Property element, with the body element and that
                // property's Name and Value.
                System.Reflection.MethodInfo mi = htmlTreeSerializerType.GetMethod("SetElementAttribute");

                ((IPersistStreamInit)doc2).InitNew();
                System.Xml.XPath.XPathNodeIterator it = xPath.Select("FormAttributes/Property");
                while (it.MoveNext())
                {
                    mi.Invoke(null, new object[] { doc2.GetBody(), it.Current.ReadStr("Name"), it.Current.ReadStr("Value") });
                }

                string innerHtml;
                // The body's inner HTML is loaded from InnerHtml, and an instance of the
                // serializer built with its parameterless constructor turns the HTML document into
                // the part's XmlDocument through SerializeToXml.
                if (XPathNavHelper.TryGetStr(xPath, "InnerHtml", out innerHtml))
                {
                    var part = form as WebFormPart;
                    if (part != null)
                        part.EditableContent = "<BODY/>";

                    doc2.GetBody().SetInnerHTML(xPath.ReadStr("InnerHtml"));
                    object htmlTreeSerializer = htmlTreeSerializerType.GetConstructor(Type.EmptyTypes).Invoke(new object[0]);
                    form.Document = (XmlDocument)htmlTreeSerializerType.GetMethod("SerializeToXml", new Type[] { typeof(IHTMLDocument2) }).Invoke(htmlTreeSerializer, new object[] { doc2 });
                }
            }
        }
        #endregion

        public override void OnStartImporting()
        {
            // Must be paired with OnFinishImporting, or the resolver stays attached to ParserInfo
            // after the import.
            ParserInfo.ResolveObjectHandler += m_ResolveObjectHandler;
        }

        public override void OnFinishImporting()
        {
            ParserInfo.ResolveObjectHandler -= m_ResolveObjectHandler;
        }

        private bool ShouldSpecifyDataProvider(DataProvider dp)
        {
            // Returns false while the UpdatingInferredSDT flag is set. Otherwise it returns true
            // when there is no output SDT, when it is None, or when the referenced SDT has
            // idDYNAMIC_SDT set.
            Jalnora.Elderen.Common.CustomTypes.DataProviderOutputReference sdtRef = dp.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DataProviderOutputReference>("OutputSDT");

            return !dp.Flags.Properties.GetPropertyValue<bool>("UpdatingInferredSDT")
                    && (sdtRef == null || sdtRef == KBObjectReference.None || sdtRef.GetKBObject(dp.Model).GetPropertyValue<bool>("idDYNAMIC_SDT"));
        }

        [EventSubscription(Events.AfterKBObjectImport)]
        private void OnAfterKBObjectImport(object sender, KBObjectStatusArgs args)
        {
            //Marks DataProviders for pending specify
            if (args.Key != null && args.Key.Type == ObjClass.DataProvider && args.Object.GetPropertyValue<string>("idINFER_SDT") == "idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC")
            {
                DataProvider dp = args.Object as DataProvider;
                if (ShouldSpecifyDataProvider(dp))
                {
                    // The list is created and stored when missing, for example when OnBeforeImport
                    // returned early, so the key is still queued.
                    List<EntityKey> specifyOnSave = args.Import.Options.GetPropertyValue<List<EntityKey>>(DPS_SPECIFY_ON_SAVE);
                    if (specifyOnSave == null)
                    {
                        specifyOnSave = new List<EntityKey>();
                        args.Import.Options.SilentSetPropertyValue(DPS_SPECIFY_ON_SAVE, specifyOnSave);
                    }
                    specifyOnSave.Add(args.Object.Key);
                }
            }
        }

        [EventSubscription(Events.BeforeImport)]
        private void OnBeforeImport(object sender, KMImportEventArgs args)
        {
            // Change defender imports and conversions flagged ConvertingFrom90 keep none of the
            // state below.
            if (args.Import.IsChangeDefender)
                return;

            if (BLServices.KnowledgeManager != null && args.Import.Options.Settings.GetPropertyValue<bool>("ConvertingFrom90"))
                return;

            // A fresh empty list replaces any left from an earlier import.
            List<EntityKey> specifyOnSave = new List<EntityKey>();
            args.Import.Options.SilentSetPropertyValue(DPS_SPECIFY_ON_SAVE, specifyOnSave);

            // Snapshots the touch property values of each imported domain or attribute that
            // already exists in the KB. Items not found are skipped, and only the first snapshot
            // per key is kept.
            Dictionary<EntityKey, IDictionary<string, object>> touchAttributes = new Dictionary<EntityKey, IDictionary<string, object>>();
            args.Import.Options.SetPropertyValue(ATT_DOMAINS_TO_IMPORT, touchAttributes);

            foreach (IExportItem exportItem in args.Import.Items)
            {
                if ((exportItem.Type == ObjClass.Domain) || (exportItem.Type == ObjClass.Attribute))
                {
                    OutputMessages output = new OutputMessages();
                    KBObject instance = BLServices.KnowledgeManager.TryGetObjectFromKB(args.Model, args.Import, exportItem, output);

                    if ((instance != null) && (!touchAttributes.ContainsKey(instance.Key)))
                    {
                        IDictionary<string, object> propValue = NormalizationService.GetTouchPropertyValues(instance);
                        touchAttributes.Add(instance.Key, propValue);
                    }
                }
            }

            List<EntityKey> themesToGenerate = new List<EntityKey>();
            args.Import.Options.SilentSetPropertyValue(THEMES_TO_GENERATE, themesToGenerate);
        }

        [EventSubscription(Events.AfterImport)]
        private void OnAfterImport(object sender, KMImportEventArgs args)
        {
            // Queued data providers are specified one key at a time, in memory with CheckFull and
            // Force. This runs before the change defender check, so it happens for those imports
            // too.
            List<EntityKey> specifyOnSave = args.Import.Options.GetPropertyValue<List<EntityKey>>(DPS_SPECIFY_ON_SAVE);

            if (specifyOnSave != null)
            {
                foreach (EntityKey key in specifyOnSave)
                {
                    CalroRaServices.Specifier.SpecifyObjects(args.Model, args.Model, Enumerable.Repeat(key, 1), Jalnora.Elderen.Common.Commands.BuildOptions.CheckFull | Jalnora.Elderen.Common.Commands.BuildOptions.Force, Jalnora.Common.Helpers.Build.BuildOption.InMemory);
                }
            }

            if (args.Import.IsChangeDefender)
                return;

            IDictionary<EntityKey, IDictionary<string, object>> attributesToCompareValue = args.Import.Options.GetPropertyValue<IDictionary<EntityKey, IDictionary<string, object>>>(ATT_DOMAINS_TO_IMPORT);
            // The snapshot is removed from the options right after reading, so it does not last
            // beyond this import.
            args.Import.Options.SilentResetProperty(ATT_DOMAINS_TO_IMPORT);

            if (attributesToCompareValue != null)
            {
                foreach (KeyValuePair<EntityKey, IDictionary<string, object>> attKeyPropertyValue in attributesToCompareValue)
                {
                    // Objects that no longer exist are skipped. A domain or attribute whose touch
                    // values now differ from the snapshot has its attributes touched.
                    KBObject instance = args.Model.Objects.Get(attKeyPropertyValue.Key);

                    if ((instance != null) &&
                        (!PropertySetEquals(NormalizationService.GetTouchPropertyValues(instance), attKeyPropertyValue.Value)))
                    {
                        NormalizationService.TouchDomainAttributes(instance);
                    }
                };
            }

            List<EntityKey> themesOfWeb = args.Import.Options.GetPropertyValue<List<EntityKey>>(THEMES_TO_GENERATE);

            // The theme list is reset before the loop; each queued theme gets its own background
            // CSS generation.
            args.Import.Options.SilentResetProperty(THEMES_TO_GENERATE);
            if (themesOfWeb != null)
            {
                foreach (EntityKey key in themesOfWeb)
                {
                    Theme theme = Theme.Get(args.Model, key.Id);
                    GenerateCssSourceAsync(theme);
                }
            }

            // Imports whose file path contains the startup path stamp the matching Language and
            // Theme objects. Each object whose name matches a definition template gets the
            // template file's bytes as output 1700 and its date as 310, using that template's last
            // update date.
            if (args.Import.Filename.Contains(PathHelper.StartupPath))
            {
                List<ObjectTemplate> lngNameTemplates = Jalnora.Elderen.Common.Definitions.DefinitionProvider.LoadDefinitionsFor("Language");
                List<ObjectTemplate> themeNameTemplates = Jalnora.Elderen.Common.Definitions.DefinitionProvider.LoadDefinitionsFor("Theme");

                foreach (var item in args.Import.Items.Where(item => item.Type == ObjClass.Language || item.Type == ObjClass.Theme))
                {
                    ObjectTemplate objectTemplate = null;

                    if (item.Type == ObjClass.Theme)
                        objectTemplate = themeNameTemplates.FirstOrDefault(theme => theme.Name == item.QualifiedName.ObjectName);
                    else if (item.Type == ObjClass.Language)
                        objectTemplate = lngNameTemplates.FirstOrDefault(lng => lng.Name == item.QualifiedName.ObjectName);

                    if (objectTemplate != null)
                    {
                        KBObject instance = BLServices.KnowledgeManager.TryGetObjectFromKB(args.Model, args.Import, item, new OutputMessages());

                        if (instance != null)
                        {
                            var binaryContent = File.ReadAllBytes(objectTemplate.FileTemplate);
                            instance.SaveVersionIndependentOutput(1700, 0, objectTemplate.FileLastUpdate, binaryContent);
                            instance.SaveVersionIndependentDate(310, 0, objectTemplate.FileLastUpdate);
                        }
                    }
                }
            }
        }

        [EventSubscription(Events.MissingObjectParentImport)]
        private void OnMissingObjectParentImport(object sender, MissingObjectParentImportArgs args)
        {
            // Predefined theme class was imported before the predefined theme.
            if (args.ParentType == ObjClass.ThemeClass)
                args.ParentKey = ThemeEntitiesHelper.AddClassIfPredefined(args.Model, args.ParentGuid);
        }

        /// <summary>
        /// Order-independent comparison: equal counts, then each key of the first must be found in
        /// the second with an equal value by Object.Equals. Example: {A:1, B:"x"} and {B:"x", A:1}
        /// give true, {A:1} and {A:2} give false, and two null values for the same key count as
        /// equal.
        /// </summary>
        private static bool PropertySetEquals(IDictionary<string, object> propSet1, IDictionary<string, object> propSet2)
        {
            if (propSet1.Count != propSet2.Count)
                return false;

            foreach (KeyValuePair<string, object> pair1 in propSet1)
            {
                string propertyName = pair1.Key;
                object propValue1 = pair1.Value;

                object propValue2;
                if (!propSet2.TryGetValue(propertyName, out propValue2) || !Object.Equals(propValue1, propValue2))
                    return false;
            }

            return true;
        }

        public override void AddDependencies(KBModel model, IDictionary<EntityKey, KBObjectWeakReference> objects, ICollection<EntityKey> excludeObjects, ExportOptions options)
        {
            // Walks a copy of the current values so LoadDependencies can add to the objects
            // dictionary during the loop. Only the objects present at the start are expanded here.
            List<KBObjectWeakReference> aux = new List<KBObjectWeakReference>(objects.Values);

            foreach (KBObjectWeakReference obj in aux)
            {
                LoadDependencies(model, obj, objects, excludeObjects, options);
            }
            aux.Clear();
        }

        private static void LoadDependencies(KBModel model, KBObjectWeakReference obj, IDictionary<EntityKey, KBObjectWeakReference> dependencies, ICollection<EntityKey> excludeObjects, ExportOptions options)
        {
            // Permanent exports swap in default options with all references, which also turns on
            // the weak reference pass at the end.
            if (options.DependencyType == DependencyType.Permanent)
            {
                options = ExportOptions.Default;
                options.References = DependenciesTypes.AllReferences;
            }

            // A transaction depends on the associated table of each of its levels and, unless
            // references are turned off, on every group relation of those levels.
            if (obj.Key.Type == ObjClass.Transaction)
            {
                Transaction tr = obj.Instance as Transaction;
                if (tr != null)
                {
                    foreach (Jalnora.Elderen.Common.Parts.TransactionLevel trLevel in tr.Structure.GetLevels())
                    {
                        LoadDependency(model, trLevel.AssociatedTable.Key, dependencies, excludeObjects, options);
                        if (options.References != DependenciesTypes.None)
                        {
                            foreach (var groupRelation in CalroRaServices.TransactionRelations.GetLevelRelations(trLevel, RelationType.All))
                            {
                                if (groupRelation.GroupRelation != null)
                                    LoadDependency(model, groupRelation.GroupRelation.Key, dependencies, excludeObjects, options);
                            }
                        }
                    }
                }
            }

            // A theme depends on theme classes and transformations that match its ThemeType, and
            // on every theme color in the model.
            if (obj.Key.Type == ObjClass.Theme)
            {
                string themeType = obj.Instance.GetPropertyValue<string>("ThemeType");

                foreach (var themeClass in Jalnora.Elderen.Common.Objects.ThemeClass.GetAll(model)
                                       .Where(c => c.HasThemeType(themeType)))
                {
                    LoadDependency(model, themeClass.Key, dependencies, excludeObjects, options);
                }

                foreach (var themeTransformation in Jalnora.Elderen.Common.Objects.ThemeTransformation.GetAll(model)
                                       .Where(t => t.HasThemeType(themeType)))
                {
                    LoadDependency(model, themeTransformation.Key, dependencies, excludeObjects, options);
                }

                foreach (var themeColor in Jalnora.Elderen.Common.Objects.ThemeColor.GetAll(model))
                {
                    LoadDependency(model, themeColor.Key, dependencies, excludeObjects, options);
                }
            }

            // A theme class depends on everything it references.
            if (obj.Key.Type == ObjClass.ThemeClass)
            {
                foreach (var weakReference in obj.Instance.GetReferences())
                {
                    LoadDependency(model, weakReference.To, dependencies, excludeObjects, options);
                }
            }

            // With all references, weak references to attributes, domains and SDTs are added too.
            if (options.References == DependenciesTypes.AllReferences)
            {
                foreach (Jalnora.Udm.Framework.References.EntityReference weakReference in obj.Instance.GetReferences())
                {
                    if (weakReference.ReferenceType == Jalnora.Udm.Framework.References.ReferenceType.WeakReference)
                    {
                        if (weakReference.To.Type == ObjClass.Attribute || weakReference.To.Type == ObjClass.Domain || weakReference.To.Type == ObjClass.SDT)
                        {
                            LoadDependency(model, weakReference.To, dependencies, excludeObjects, options);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keys already collected or excluded are ignored. Otherwise the knowledge manager computes
        /// the export set for the key, excluding everything already collected plus the excluded
        /// keys. Each result not yet present and still found in the model is added as a weak
        /// reference.
        /// </summary>
        private static void LoadDependency(KBModel model, EntityKey key, IDictionary<EntityKey, KBObjectWeakReference> dependencies, ICollection<EntityKey> excludeObjects, ExportOptions options)
        {
            if (!dependencies.ContainsKey(key))
            {
                if (excludeObjects == null || (!excludeObjects.Contains(key)))
                {
                    List<EntityKey> keys = new List<EntityKey>();
                    keys.Add(key);

                    List<EntityKey> excludes = new List<EntityKey>(dependencies.Keys);

                    if (excludeObjects != null)
                        excludes.AddRange(excludeObjects);

                    foreach (EntityKey k in BLServices.KnowledgeManager.GetExportObjectSet(model, keys, excludes, options))
                    {
                        if (!dependencies.ContainsKey(k))
                        {
                            KBObject kbObj = KBObject.Get(model, k);
                            if (kbObj != null)
                            {
                                KBObjectWeakReference weakRef = new KBObjectWeakReference(kbObj);
                                dependencies.Add(weakRef.Key, weakRef);
                            }
                        }
                    }
                }
            }
        }

        public TFacade Get<TFacade>(KBModel model) where TFacade : class
        {
            // The facades are cached in hidden model properties through SilentSetPropertyValue,
            // which avoids marking the model dirty. BeldeLia is built once for each model and never
            // rebuilt. ModelAsObject is rebuilt when it reports itself outdated. Any other facade
            // type gives null, in line with Support.
            if (typeof(TFacade) == typeof(BeldeLia))
            {
                BeldeLia gxm = model.GetPropertyValue<BeldeLia>("BELDELIA_CACHE");
                if (gxm == null)
                {
                    gxm = new BeldeLia(model);
                    model.SilentSetPropertyValue("BELDELIA_CACHE", gxm);
                }
                return gxm as TFacade;
            }
            else if (typeof(TFacade) == typeof(KBObject))
            {
                ModelAsObject mo = model.GetPropertyValue<ModelAsObject>("MODELASOBJECT_CACHE");
                if (mo == null || mo.IsOutdated())
                {
                    mo = new ModelAsObject(model);
                    model.SilentSetPropertyValue("MODELASOBJECT_CACHE", mo);
                }
                return mo as TFacade;
            }
            return null;
        }

        public bool Support(Guid facade)
        {
            return facade == typeof(BeldeLia).GUID
                || facade == typeof(KBObject).GUID;
        }

        public override string GetEntityReferenceDescription(KBModel model, Jalnora.Udm.Framework.References.EntityReference entityReference, EntityDescriptionMode mode)
        {
            var description = base.GetEntityReferenceDescription(model, entityReference, mode);

            // A consolidated description looks at the reference's target, any other mode at its
            // source.
            var entity = mode == EntityDescriptionMode.Consolidated ? entityReference.To : entityReference.From;

            // Table references with decodable link info get their access kinds appended. Example:
            // read and update set gives " (Read, Update)"; the online flag is never shown, and
            // with nothing set the suffix is " ()".
            if (entity.Type == ObjClass.Table &&
                    ReferenceTypeInfo.ReadTableInfo(entityReference.LinkTypeInfo, out bool read, out bool insert, out bool update, out bool delete, out bool online))
            {
                var restrictions = new List<string>();

                if (read)
                    restrictions.Add("Read");

                if (insert)
                    restrictions.Add("Insert");

                if (update)
                    restrictions.Add("Update");

                if (delete)
                    restrictions.Add("Delete");

                description += " (" + string.Join(", ", restrictions) + ")";
            }

            return description;
        }

        /// <summary>
        /// Delete the associated generator type.
        /// </summary>
        [EventSubscription(Events.DeletingKBObject)]
        private void KBModelCategoryDeleted(object sender, KBObjectEventArgs args)
        {
            // Runs on every DeletingKBObject, together with OnDeletingKBObject. A deleted
            // generator or data store category is removed by id from each prototype model's part,
            // and each prototype model is saved.
            if (m_CategoriesSyncSuspended)
                return;

            m_CategoriesSyncSuspended = true;
            try
            {
                if (args.Key.Type == ObjClass.GeneratorCategory)
                {
                    foreach (var model in args.Model.GetDesignModel().GetPrototypeModels())
                    {
                        model.Parts.Get<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>().RemoveGenerator(args.Key.Id);
                        model.Save();
                    }
                }
                else if (args.Key.Type == ObjClass.DataStoreCategory)
                {
                    foreach (var m in args.Model.GetDesignModel().GetPrototypeModels())
                    {
                        m.Parts.Get<Jalnora.Elderen.Common.ModelParts.DataStoresPart>().RemoveDataStore(args.Key.Id);
                        m.Save();
                    }
                }
            }
            finally
            {
                m_CategoriesSyncSuspended = false;
            }
        }

        [EventSubscription(Events.SavingKBObject)]
        private void SynchronizeModels(object sender, KBObjectEventArgs args)
        {
            // Runs on every SavingKBObject, together with OnSavingKBObject, and only when the
            // environment has a target model.
            if (m_CategoriesSyncSuspended)
                return;

            m_CategoriesSyncSuspended = true;
            try
            {
                if (args.Model.Environment.TargetModel != null)
                {
                    if (args.Key.Type == ObjClass.GeneratorCategory)
                    {
                        var gen = (GeneratorCategory)args.KBObject;
                        int type = gen.DefaultType;
                        foreach (var m in args.Model.GetDesignModel().GetPrototypeModels())
                        {

                            var p = m.Parts.Get<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>();
                            // A prototype already has the generator when any entry matches by
                            // category GUID or by category id; otherwise one is added with the
                            // category's name and default type. The model is saved either way.
                            if (!p.Generators.Any(env => env.CategoryGuid == args.Guid || env.Category.Id == args.Key.Id))
                            {
                                p.AddGenerator(args.KBObject.Name, (GeneratorType)type);
                            }

                            m.Save();
                        }
                    }
                    else if (args.Key.Type == ObjClass.DataStoreCategory)
                    {
                        var dataStore = (DataStoreCategory)args.KBObject;
                        var type = dataStore.DefaultType;

                        foreach (var m in args.Model.GetDesignModel().GetPrototypeModels())
                        {
                            var p = m.Parts.Get<Jalnora.Elderen.Common.ModelParts.DataStoresPart>();
                            // Same rule for data stores: a match by GUID or id counts, and each
                            // prototype model is saved even when nothing was added.
                            if (!p.DataStores.Any(ds => ds.CategoryGuid == args.Guid || ds.Category.Id == args.Key.Id))
                            {
                                p.AddDataStore(args.KBObject.Name, type);
                            }

                            m.Save();
                        }
                    }
                }
            }
            finally
            {
                m_CategoriesSyncSuspended = false;
            }
        }

        [EventSubscription(Events.RemoteModifiedModel)]
        public virtual void ClearCaches(object sender, EntityHistoryCollectionEventArgs args)
        {
            // Clears the context cache on every remote change. Each language entry in the history
            // resets the KB's message cache and that language's translations.
            ContextManager.Clear();

            foreach (var history in args.EntitiesHistory)
            {
                if (history.Type == ObjClass.Language)
                {
                    Jalnora.Elderen.Common.Objects.Translations.MessageCache.Reset(args.Model.KB);
                    Jalnora.Elderen.Common.Objects.Translations.TranslationCache.ResetLanguage(history.Id);
                }
            }
        }

        [EventSubscription(Events.AfterCreateKB)]
        private void OnAfterCreateKB(object sender, KBEventArgs args)
        {
            // Linked and hosted KBs keep their theme setup unchanged.
            if (KBPropertiesHelper.IsLinkedKB(args.KB) || KBPropertiesHelper.IsHostedKB(args.KB))
                return;

            var model = args.KB.DesignModel;
            // With the Theme property at its default, a startup design system is created, set as
            // the default theme and saved.
            if (model.IsPropertyDefault("Theme"))
            {
                var theme = DesignSystem.CreateForStartup(model);
                if (theme != null)
                {
                    Jalnora.Elderen.Common.Properties.MODEL.SetDefaultTheme(model, new Jalnora.Elderen.Common.CustomTypes.ThemeWebReference(theme));
                    model.Save();
                    Jalnora.Common.Tracing.TraceManager.InfoF($"{theme.GetFullName()} defined as the Knowledge Base style");
                }
            }
            else
            {
                var themeKey = model.GetPropertyValue<KBObjectReference>("Theme");
                // With a Theme already set, a design system named exactly "Base" (case-sensitive
                // comparison) is renamed after the KB and given a new GUID, saved without a new
                // version. Any other object or name is left alone.
                if (themeKey != null && themeKey.GetKBObject(model) is Jalnora.Elderen.Common.Objects.DesignSystem theme && String.Compare(theme.Name, "Base") == 0)
                {
                    theme.Name = model.KB.Name;
                    theme.Guid = Guid.NewGuid();
                    theme.Save(new KBObjectSavePreferences { CreateNewVersion = false });
                    Jalnora.Common.Tracing.TraceManager.InfoF($"Template design system 'Base' renamed as {theme.Name}");
                }
            }
        }

        [EventSubscription(Events.CreatingKBDevelopmentVersion)]
        private void OnAfterCreateKBVersion(object sender, KBVersionEventArgs args)
        {
            // The prototype models are copied into a list before the loop. Environment properties
            // are reset for every data store and generator, with isBulk true when the version does
            // not come from a local KB.
            var prototypes = new Jalnora.Common.Collections.LinkedArrayList<KBModel>(args.KBVersion.Model.GetPrototypeModels());
            bool isBulk = !args.FromLocalKB;
            foreach (var model in prototypes)
            {
                var hasProperties = false;

                Jalnora.Common.Tracing.TraceManager.DebugF($"Cleaning up model:'{model.Name}'");

                var dsPart = model.Parts.Get<Jalnora.Elderen.Common.ModelParts.DataStoresPart>();
                if (dsPart != null)
                {
                    foreach (var ds in dsPart.DataStores)
                        hasProperties |= ResetEnvironmentProperties($"Reseting datastore:'{ds.Description}'", ds.Properties, isBulk);
                }

                var genPart = model.Parts.Get<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>();
                if (genPart != null)
                {
                    foreach (var gen in genPart.Generators)
                        hasProperties |= ResetEnvironmentProperties($"Reseting generator:'{gen.Description}'", gen.Properties, isBulk);
                }

                // A model is saved, without a new version, whenever at least one of its data
                // stores or generators has a properties object, whether or not a property was
                // actually reset.
                if (hasProperties)
                {
                    model.Save(new Udm.Framework.SavePreferences { CreateNewVersion = false });
                }
            }
        }

        /// <summary>
        /// Flag name and values read by ResetPropertiesWithFlag: properties flagged "true" are
        /// reset on every new version, those flagged "whenBulk" only for bulk creation.
        /// </summary>
        const string RESET_ENVIRONMENT_PRO_IN_NEW_VERSION = "FlagResetEnvironmentPropInNewVersion";
        const string RESET_ALWAYS = "true";
        const string RESET_WHEN_BULK = "whenBulk";
        /// <summary>
        /// Returns false only for null properties, in which case nothing is logged. Example: isBulk
        /// true resets both "whenBulk" and "true" properties; isBulk false resets only the "true"
        /// ones. The interpolated strings from the callers are passed as IFormattable.
        /// </summary>
        private bool ResetEnvironmentProperties(IFormattable format, PropertiesObject properties, bool isBulk)
        {
            if (properties == null)
                return false;

            Jalnora.Common.Tracing.TraceManager.DebugF(format);
            if (isBulk)
                properties.ResetPropertiesWithFlag(RESET_ENVIRONMENT_PRO_IN_NEW_VERSION, RESET_WHEN_BULK);
            properties.ResetPropertiesWithFlag(RESET_ENVIRONMENT_PRO_IN_NEW_VERSION, RESET_ALWAYS);
            return true;
        }

        [EventSubscription(EventsGenexus.AfterGenerate)]
        private void OnAfterGenerate(object sender, KBModelEventArgs args)
        {
            var kbModel = args.KBModel;
            var beldeLia = kbModel.GetAs<BeldeLia>();
            var generatorList = new List<string>();
            // The model's generator type decides which folders the wiki files are extracted into.
            var generatorType = (GeneratorType)beldeLia.Generator.Generator;

            switch (generatorType)
            {
                case GeneratorType.DotNet:
                case GeneratorType.Java:
                case GeneratorType.JavaScript:
                    // These types extract into the model's target path.
                    generatorList.Add(kbModel.TargetPath);
                    break;
                case GeneratorType.DotNetCore:
                case GeneratorType.Native:
                    // These types extract into the web target path.
                    generatorList.Add(beldeLia.WebTargetFullPath);
                    break;
                case GeneratorType.JavaCore:
                    generatorList.Add(beldeLia.WebTargetFullPath);

                    // By De Morgan the negated OR holds only when DEPLOY_CLOUD is "No" and
                    // JAVA_FRAMEWORK is "JAVA_FRAMEWORK_NONE". Any other value of either skips the
                    // extra folder and keeps only the web target path.
                    if (!(beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") != "No"
                            || beldeLia.Generator.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") != "JAVA_FRAMEWORK_NONE"))
                    {
                        var dirType = beldeLia.Generator.Properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DirectoryType>("TOMCAT_PATH");
                        // The extra folder is <TOMCAT_PATH>/webapps/<web app name>, used only when
                        // webapps exists; the app folder is created if it is missing.
                        if (!string.IsNullOrEmpty(dirType.Location))
                        {
                            var webappsDir = Path.Combine(dirType.Location, "webapps");
                            if (Directory.Exists(webappsDir))
                            {
                                var webAppName = GeneratorHelper.WebAppName(kbModel, beldeLia);
                                var webappFolder = Path.Combine(webappsDir, webAppName);
                                if (!Directory.Exists(webappFolder))
                                {
                                    Directory.CreateDirectory(webappFolder);
                                }
                                generatorList.Add(webappFolder);
                            }
                        }
                    }
                    break;
                case GeneratorType.PHP9CSC:
                case GeneratorType.PHPCSC:
                case GeneratorType.Python:
                case GeneratorType.Python3:
                    // These types, and any type not listed, get no extraction.
                    return;
                default:
                    return;
            }

            // A failed extraction is reported by throwing GxException with the extraction failure
            // message.
            var success = Jalnora.Elderen.Common.ToWikiPackage.WikiFileKBObjectExtractor.ExtractFiles(kbModel, generatorList, generatorType);
            if (!success)
            {
                throw new GxException(Jalnora.Elderen.Common.Resources.Messages.FailedToExtractFiles);
            }
        }

        /// <summary>
        /// Gets the generator where an object should store its customized layout.
        /// </summary>
        private GxGenerator GetGeneratorForCustomizableLayout(KBObjectSpecifyEventArgs args)
        {
            // A main object with an AppGenerator reference uses that reference's Definition as a
            // GxGenerator and skips the search below.
            if (args.KBObject.GetStoredPropertyValue<bool>("IsMain"))
            {
                var prop = args.KBObject.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference>("AppGenerator");
                if (prop != null)
                    return prop.Definition as GxGenerator;
            }

            GxGenerator result = null;
            var beldeLia = args.Model.GetAs<BeldeLia>();
            // Among the object's generators, the first one whose PRINT_CUST_LAYOUT is "Yes" wins.
            // Otherwise the first generator found is used, and failing that the model's own
            // generator.
            foreach (var generatorType in beldeLia.GetObjectGenerators(args.KBObject.Key, null, true))
            {
                var generator = beldeLia.GetGenerator(generatorType);
                if (generator != null)
                {
                    if (generator.Properties.GetPropertyValue<string>("PRINT_CUST_LAYOUT") == "Yes")
                        return generator;

                    // as a fallback, store the first generator that is independent or somehow belongs to the object's model
                    if (result == null)
                        result = generator;
                }
            }

            return result ?? beldeLia.Generator;
        }

        [EventSubscription(EventsGenexus.AfterSpecifyObject)]
        private void OnAfterSpecifyObject(object sender, KBObjectSpecifyEventArgs args)
        {
            // Only procedures whose specification produced at least one success or warning go on.
            if (args.Key.Type == ObjClass.Procedure && args.SuccessCount + args.WarningCount > 0)
            {
                var layoutPart = args.KBObject.Parts.Get<LayoutPart>();
                if (layoutPart != null)
                {
                    // if the procedure's report is empty, don't extract the layout
                    if (layoutPart.Layout.BandsCount > 0)
                    {
                        // A single band without controls counts as empty as well.
                        if (layoutPart.Layout.BandsCount == 1 && !layoutPart.Layout.ReportBands.Single().Controls.Any())
                            return;

                        // "No" stops here; "UMPV" takes the generator's PRINT_CUST_LAYOUT value;
                        // only a final "Yes" writes the file.
                        string printCustomLayout = args.KBObject.GetPropertyValue<string>("PRINT_CUST_LAYOUT");
                        if (printCustomLayout != "No")
                        {
                            var generator = GetGeneratorForCustomizableLayout(args);
                            if(printCustomLayout == "UMPV")
                            {
                                printCustomLayout = generator.Properties.GetPropertyValue<string>("PRINT_CUST_LAYOUT");
                            }

                            if (printCustomLayout == "Yes")
                            {
                                var inputpath = Jalnora.Elderen.Common.Helpers.KBModelHelper.GetFullPath(generator);
                                if (!Directory.Exists(inputpath))
                                    Directory.CreateDirectory(inputpath);

                                // Si app generator tiene una carpeta metadata definida 
                                string subDir = generator.Properties.GetPropertyValue<string>("PRINT_LAYOUT_METADATA_DIR");
                                if (!string.IsNullOrEmpty(subDir))
                                {
                                    inputpath = Path.Combine(inputpath, subDir);
                                    if (!Directory.Exists(inputpath))
                                        Directory.CreateDirectory(inputpath);
                                }

                                // Extraer metadata a subdirectorio conforme al nombre del módulo del objeto
                                string moduleName = args.KBObject.QualifiedName.ModuleName;
                                string sModuleName = moduleName.Replace(".", Path.DirectorySeparatorChar.ToString());

                                if (!string.IsNullOrEmpty(sModuleName))
                                {
                                    inputpath = Path.Combine(inputpath, sModuleName);
                                    if (!Directory.Exists(inputpath))
                                        Directory.CreateDirectory(inputpath);
                                }

                                // Example: module "Sales.Reports", procedure "Invoice" and
                                // metadata folder "meta" give <generator
                                // path>/meta/Sales/Reports/Invoice.rpt, creating each folder that
                                // is missing; an empty module name puts the file straight into the
                                // base folder.
                                var fileToExtract = Path.Combine(inputpath, args.KBObject.Name + ".rpt");
                                Jalnora.Elderen.Common.Parts.Layout.LayoutDynamicXml.SaveToXml(layoutPart.Layout, fileToExtract);
                            }
                        }
                    }
                }
            }
        }
        #region IExtensionManagersProvider Members

        public IEnumerable<IExtensionManager> GetExtensionManagers()
        {
            // Each enumeration yields one new UserControlExtensionManager.
            yield return new UserControlExtensionManager();
        }

        #endregion

        #region IDependencyAnalyzer Members

        bool IDependencyAnalyzer.Check(KBModel model, KBObjectDependency dep, out string message)
        {
            // A UserControl dependency fails, with a message naming it, when its definition
            // resolves to MissingControlDefinition. The id "MissingControl" and every other kind
            // of dependency pass, with an empty message.
            if (dep.Type == "UserControl" && dep.Id != "MissingControl")
            {
                if (CalroRaServices.UserControlsManager.GetDefinition(model, dep.Id) is MissingControlDefinition)
                {
                    message = Resources.Messages.FormatUserControlNotFound(dep.Id);
                    return false;
                }
            }

            message = string.Empty;
            return true;
        }

        IEnumerable<KBObjectDependency> IDependencyAnalyzer.GetDependencies(KBObject kbObject)
        {
            // Only objects whose type has a web form part and whose part is not default are
            // scanned. A dependency is yielded for each user control tag whose definition is not
            // KB-specific, one per tag, so a control used twice appears twice.
            if (kbObject.TypeDescriptor.Parts.Contains(Jalnora.Elderen.Common.PartType.WebForm) && !kbObject.Parts.IsDefault(Jalnora.Elderen.Common.PartType.WebForm))
            {
                var webformPart = kbObject.Parts.Get<WebFormPart>();
                foreach (Jalnora.Elderen.Common.Parts.WebForm.IWebTag tag in Jalnora.Elderen.Common.Parts.WebForm.WebFormHelper.EnumerateWebTag(webformPart))
                {
                    if (tag.IsUserControl)
                    {
                        // Check if it is a KBSpecific Control
                        if (!CalroRaServices.UserControlsManager.GetDefinition(kbObject.Model, tag.UserControlId).KBSpecific)
                        {
                            yield return new KBObjectDependency("UserControl", tag.UserControlId);
                        }
                    }
                }
            }
        }

        #endregion

        public override bool ExtractInterface(KBObjectPart part)
        {
            // Seven part types use their own interface extraction; every other part goes to the
            // base.
            if (part.Type.Equals(Jalnora.Elderen.Common.PartType.Variables))
            {
                return Variables.ExtractInterface((VariablesPart)part);
            }
            else if (part.Type.Equals(Jalnora.Elderen.Common.PartType.Rules))
            {
                return Rules.ExtractInterface((RulesPart)part);
            }
            else if (part.Type.Equals(Jalnora.Elderen.Common.PartType.SDTStructure))
            {
                return SDTStructure.ExtractInterface((SDTStructurePart)part);
            }
            else if (part.Type.Equals(Jalnora.Elderen.Common.PartType.EXOStructure))
            {
                return EXOStructure.ExtractInterface((EXOStructurePart)part);
            }
            else if (part.Type.Equals(Jalnora.Elderen.Common.PartType.LocalizableImagePart))
            {
                return LocalizableImage.ExtractInterface((LocalizableImagePart)part);
            }
            else if (part.Type.Equals(Jalnora.Elderen.Common.PartType.ServiceGroupSource))
            {
                return ServiceGroupSource.ExtractInterface((ServiceGroupSourcePart)part);
            }
            else if (part.Type.Equals(Jalnora.Elderen.Common.PartType.SuperAppSource))
            {
                return SuperAppSource.ExtractInterface((SuperAppSourcePart)part);
            }
            else
            {
                return base.ExtractInterface(part);
            }
        }

        #region IGxPackageBLModelDescriptoDefiner Members

        public IEnumerable<KBModelDescriptor> GetModelDescriptors()
        {
            // Takes the first model descriptor declared through attributes and adds the three
            // model parts also registered in InitModelParts.
            KBModelDescriptor genexusDescriptor = ReadDescriptors<KBModelDescriptor, KBModelDeclarationAttribute>().First();
            genexusDescriptor.AddPart(typeof(Jalnora.Elderen.Common.ModelParts.GeneratorsPart).GUID);
            genexusDescriptor.AddPart(typeof(Jalnora.Elderen.Common.ModelParts.DataStoresPart).GUID);
            genexusDescriptor.AddPart(typeof(Jalnora.Elderen.Common.ModelParts.DeploymentUnitsPart).GUID);
            yield return genexusDescriptor;

            // Two derived descriptors are yielded after it, one per ModelType value, for Version
            // and Environment.
            yield return new KBModelDerivedDescriptor(genexusDescriptor, "Version Properties", genexusDescriptor.IconResource, genexusDescriptor.ResourceAssembly) { Properties = { ["ModelType"] = ModelType.Version }, Description = "Version Properties", Icon = Jalnora.Architecture.Common.Resources.Icons.Version };
            yield return new KBModelDerivedDescriptor(genexusDescriptor, "Environment", genexusDescriptor.IconResource, genexusDescriptor.ResourceAssembly) { Properties = { ["ModelType"] = ModelType.Environment },
                                                                                                 Description = "Environment" };
        }

        #endregion

        private bool IsDeployable(KBObject obj)
        {
            // Null is not deployable. Specifiable types, SDTs, themes, design systems, user
            // controls and external objects are.
            return obj != null &&
                        (Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsSpecifiable(obj.Type)
                        || obj.Type == ObjClass.SDT
                        || obj.Type == ObjClass.Theme
                        || obj.Type == ObjClass.DesignSystem
                        || obj.Type == ObjClass.UserControl
                        || obj.Type == ObjClass.ExternalObject);
        }

        public IEnumerable<BuildItem> GetItems(KBObject obj)
        {
            // Non-deployable objects yield nothing; mapped types yield whatever their m_propMap
            // function yields, possibly several items or none.
            if (IsDeployable(obj))
            {
                if (m_propMap.ContainsKey(obj.Type))
                {
                    foreach (var bi in m_propMap[obj.Type](obj))
                        yield return bi;
                }
                else
                {
                    yield return CreateBuildItem(obj);
                }
            }
        }

        /// <summary>
        /// Main is recorded only when IsMain is true. Generate is copied whenever present, true or
        /// false. The idConnectivitySupport value itself becomes a key set to true: a value "V"
        /// gives Metadata["V"] = true.
        /// </summary>
        private static BuildItem CreateBuildItem(KBObject obj)
        {
            BuildItem bi = new BuildItem(obj);
            var main = obj.GetPropertyValue("IsMain");
            if (main != null && (bool)main)
                bi.Metadata["Main"] = true;

            var generate = obj.GetPropertyValue("GenerateObject");
            if (generate != null)
                bi.Metadata["Generate"] = (bool)generate;

            var connectivitySupport = obj.GetPropertyValueString("idConnectivitySupport");
            if (!String.IsNullOrEmpty(connectivitySupport))
                bi.Metadata[connectivitySupport] = true;

            return bi;
        }

        /// <summary>
        /// GenOpenAPI is always written and stays false unless isRest. IsRest and IsSoap are
        /// written only when true. Example: isRest false, isSoap true and OpenAPI true give
        /// GenOpenAPI false, IsSoap true and no IsRest key.
        /// </summary>
        private static void SetRestSoap(BuildItem item, bool isRest, bool isSoap, bool OpenAPI = false)
        {
            item.Metadata["GenOpenAPI"] = false;

            if (isRest)
            {
                item.Metadata["IsRest"] = isRest;
                item.Metadata["GenOpenAPI"] = OpenAPI;
            }
            if (isSoap)
                item.Metadata["IsSoap"] = isSoap;
        }

        private static IEnumerable<BuildItem> SetWBPProperties(KBObject obj)
        {
            var bi = CreateBuildItem(obj);
            // WebApplication is copied only when the property is not null.
            if (obj is WebPanel wbp)
            {
                var webapp = wbp.GetPropertyValue<string>("WebApplication");
                if (webapp != null)
                {
                    bi.Metadata["WebApplication"] = webapp;
                }
            }
            yield return bi;
        }

        private static IEnumerable<BuildItem> SetUCProperties(KBObject obj)
        {
            var bi = CreateBuildItem(obj);
            // Library holds the name of the base library when the user control has one.
            var baseLibrary = (obj as Jalnora.Elderen.Common.Objects.UserControl).GetBaseLibrary();
            if (baseLibrary != null)
                bi.Metadata["Library"] = baseLibrary.Name;

            yield return bi;
        }

        private static IEnumerable<BuildItem> SetDPProperties(KBObject obj)
        {
            var dp = obj as DataProvider;
            var bi = CreateBuildItem(obj);

            SetRestSoap(bi, dp.IsRest, dp.IsSoap, dp.GenOpenAPI);

            // The data provider's own item comes first; an interface data provider then adds one
            // item per module file from GetRefModuleFiles.
            yield return bi;
            if (dp.IsInterface)
            {
                foreach (var item in GetRefModuleFiles(dp))
                    yield return item;
            }
        }

        private static IEnumerable<BuildItem> SetAPIProperties(KBObject obj)
        {
            var api = obj as API;
            var bi = CreateBuildItem(obj);

            SetRestSoap(bi, api.IsRest, api.IsSoap, api.GenOpenAPI);
            // IsGrpc is always written, unlike IsRest and IsSoap.
            bi.Metadata["IsGrpc"] = api.IsGrpc;

            yield return bi;
            if (api.IsInterface)
            {
                foreach (var item in GetRefModuleFiles(api))
                    yield return item;
            }
        }

        private static IEnumerable<BuildItem> SetProcProperties(KBObject obj)
        {
            var bi = CreateBuildItem(obj);
            var proc = obj as Procedure;
            SetRestSoap(bi, proc.IsRest, proc.IsSoap, proc.GenOpenAPI);

            // IsCMD is written only when true; CallProtocol always.
            if (proc.IsCMD)
                bi.Metadata["IsCMD"] = proc.IsCMD;

            bi.Metadata["CallProtocol"] = proc.CallProtocol;
            var PROCEDURE_isBCEJB = proc.GetPropertyValue<bool>("idISBCEJB");

            // EJB metadata is added when the call protocol is "EJB" or idISBCEJB is set. The
            // transaction type maps idTRN_Type_CONTAINER to "Container" and anything else to
            // "Object"; the destination maps idDEST_Type_QUEUE to "Queue" and anything else to
            // "Topic".
            if (bi.Metadata["CallProtocol"].ToString() == "EJB" || PROCEDURE_isBCEJB)
            {
                bi.Metadata["IsEJB"] = true;
                bi.Metadata["EJBTransactionType"] = proc.GetPropertyValue<string>("idTRN_Type") == "idTRN_Type_CONTAINER" ? "Container" : "Object";
                bi.Metadata["EJBTransactionAtt"] = proc.GetPropertyValueString("idTRN_Attribute");
                bi.Metadata["EJBDestinationType"] = proc.GetPropertyValue<string>("idDEST_Type") == "idDEST_Type_QUEUE" ? "Queue" : "Topic";
                bi.Metadata["EJBJNDIName"] = proc.GetPropertyValue<string>("idJNDI_Name");
                bi.Metadata["EJBConnectionFactory"] = proc.GetPropertyValue<string>("idCON_FACTORY_JNDI_Name");
                bi.Metadata["EJBDestination"] = proc.GetPropertyValue<string>("idDEST_JNDI_Name");
            }

            var printCustomLayout = proc.GetPropertyValue<string>("PRINT_CUST_LAYOUT");

            // "Yes" is stored as true and "UMPV" as the string; any other value adds no
            // CustomizableLayout key.
            if (printCustomLayout == "Yes")
                bi.Metadata["CustomizableLayout"] = true;
            else if (printCustomLayout == "UMPV")
                bi.Metadata["CustomizableLayout"] = "UMPV";

            if (proc.GetPropertyValue<bool>("PWFCallable"))
                bi.Metadata["CallableFromWF"] = true;

            yield return bi;
            if (proc.IsInterface)
            {
                foreach (var item in GetRefModuleFiles(proc))
                    yield return item;
            }
        }

        private static IEnumerable<BuildItem> SetTrnProperties(KBObject obj)
        {
            var bi = CreateBuildItem(obj);
            var tr = obj as Transaction;
            SetRestSoap(bi, tr.IsRest, tr.IsSoap, tr.GenOpenAPI);
            // BC records whether the transaction is a business component.
            bi.Metadata["BC"] = tr.IsBusinessComponent;

            yield return bi;
        }

        private static IEnumerable<BuildItem> SetSDTProperties(KBObject obj)
        {
            var bi = CreateBuildItem(obj);
            var sdt = obj as Jalnora.Elderen.Common.Objects.SDT;
            // A collection SDT is named after its collection item: SDT "Customers" with item
            // "Customer" gives the item name "Customers_Customer".
            bi.Metadata["Collection"] = sdt.SDTStructure.Root.IsCollection;
            if (sdt.SDTStructure.Root.IsCollection)
                bi.Name = sdt.Name + "_" + sdt.SDTStructure.Root.CollectionItemName;

            yield return bi;
        }

        private static IEnumerable<BuildItem> SetOfflineDBProperties(KBObject obj)
        {
            var bi = CreateBuildItem(obj);
            // The offline database is described as a REST procedure with fixed metadata. A "Never"
            // sync criterion or local change processing of "Never" adds the matching Avoid flag.
            bi.Type = "Procedure";
            bi.Metadata["IsRest"] = true;
            bi.Metadata["Online"] = true;
            bi.Metadata["IsSD"] = true;
            bi.Metadata["Generate"] = true;
            var offDB = obj as OfflineDatabase;
            if (offDB.GetPropertyValue<string>("idDataSyncCriteria") == "Never")
            {
                bi.Metadata["AvoidSyncReceive"] = true;
            }
            if (offDB.GetPropertyValue<string>("LocalChangesProcessing") == "Never")
            {
                bi.Metadata["AvoidSyncSend"] = true;
            }
            yield return bi;

            //Los programas de las capsulas de la base de datos offline son los asociados a sus tablas
            foreach (var r in offDB.GetReferences())
            {
                // Only table references count. Each table is looked up by id, and each business
                // component transaction associated with it adds the items built by
                // SetTrnProperties.
                if (r.To.Type == ObjClass.Table)
                {
                    var tbl = obj.Model.GetObjects<Table>().Get(r.To.Id);
                    foreach (Transaction trn in tbl.AssociatedTransactions)
                    {
                        if (trn.IsBusinessComponent)
                        {
                            foreach (var bi2 in SetTrnProperties(trn))
                            {
                                yield return bi2;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Breadth-first walk over interface modules starting at the object's root interface
        /// module. Each module adds one ExternalFile item per file, with the same path under the
        /// C#, .NET Core and Java library keys. Seeding the set with 0 keeps the "no module" id
        /// from ever being queued.
        /// </summary>
        private static IEnumerable<BuildItem> GetRefModuleFiles(KBObject obj)
        {
            var externalModules = new Queue<Module>();
            var processedModuleKeys = new HashSet<int>() { 0 }; // 0: No module, when visibility is to All.
            externalModules.Enqueue(ObjectModuleHelper.GetRootInterfaceModule(obj.Module));
            while (externalModules.Any())
            {
                var externalModule = externalModules.Dequeue();
                processedModuleKeys.Add(externalModule.Id);
                foreach (var fi in Jalnora.Architecture.BL.Framework.Services.BLServices.ModuleManager.GetModuleFilesToCopy(obj.Model, externalModule))
                {
                    BuildItem bi = CreateBuildItem(obj);
                    bi.Type = "ExternalFile";
                    bi.Metadata["CsharpLib"] = fi.ToString();
                    bi.Metadata["NetCoreLib"] = fi.ToString();
                    bi.Metadata["JavaLib"] = fi.ToString();
                    yield return bi;
                }

                // If any of the externalModule dependencies is an interface module,
                // add it to the modules list to extract those files as well.
                var dependenciesModuleGuids = externalModule.GetDependenciesModules();
                foreach (PackagedModuleDependency moduleDep in dependenciesModuleGuids)
                {
                    Module moduleFromDep = Module.Get(obj.Model, moduleDep.Guid);
                    // Only interface modules not yet processed are queued; null results and other
                    // modules are ignored.
                    if (moduleFromDep != null && moduleFromDep.IsInterface && !processedModuleKeys.Contains(moduleFromDep.Id))
                        externalModules.Enqueue(moduleFromDep);
                }
            }
        }


        private static IEnumerable<BuildItem> SetEOProperties(KBObject obj)
        {
            var eo = obj as ExternalObject;
            // Interface external objects yield only their module files, with no item for the
            // object itself.
            if (eo.GetPropertyValue<int>("ExoType") != 0)
            {
                yield break; //Dynamic calls ExO not supported. No metadata.
            }
            else if (eo.IsInterface)
            {
                foreach (var item in GetRefModuleFiles(eo))
                    yield return item;

                yield break;
            }

            // Otherwise one item is yielded, with each library key set only when its property is
            // not empty.
            var asmExoName = eo.GetPropertyValue<string>("AssemblyName");
            var asmExoCoreName = eo.GetPropertyValue<string>("NetCoreAssemblyName");
            var packageExoName = eo.GetPropertyValue<string>("PackageName");
            BuildItem bi = CreateBuildItem(obj);
            if (!String.IsNullOrEmpty(asmExoName))
                bi.Metadata["CsharpLib"] = asmExoName;
            if (!String.IsNullOrEmpty(asmExoCoreName))
                bi.Metadata["NetCoreLib"] = asmExoCoreName;
            if (!String.IsNullOrEmpty(packageExoName))
                bi.Metadata["JavaLib"] = packageExoName;

            yield return bi;
        }

        /// <summary>
        /// Entity subclass bound to the KB's ModelNone and its key type. OnSavingKBModel uses it
        /// only to reach the knowledge base's UpdateWeakCrossReferenceTo.
        /// </summary>
        private class UdmAccessor : Entity
        {
            public UdmAccessor(Jalnora.Architecture.Common.Objects.KnowledgeBase kb)
                : base(kb.ModelNone, kb.ModelNone.Key.Type)
            {
            }

            public void UpdateWeakCrossReferenceTo(KBModel model, EntityKey oldKey, EntityKey newKey)
            {
                // Moves the model's weak cross references from the old key to the new one through
                // the knowledge base.
                KB.UpdateWeakCrossReferenceTo(model, oldKey, newKey);
            }
        }
    }
}
