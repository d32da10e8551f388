/*
 * Builds the metadata a code generator works from. Initialize loads the main application JSON. It
 * then assembles a KB model from the main object's configuration and the smart devices data,
 * covering business components, panels, layouts, themes, languages, security and the entry object,
 * and hands both results to a shared app-data manager. Both results stay in private fields and
 * feed the per-object loaders. Each loader reads one JSON file from the metadata location, wraps
 * it in a GeneratorMetadata and runs an ordered chain of transforms. Initialize must therefore run
 * before LoadPanel, GetPanels, LoadMenu, LoadTheme or LoadUserControl; derived generators supply
 * the platform name, output directory and configuration property names.
 */
using Jalnora.Architecture.Interfaces;
using SolneTo.SmartDevices.Extensions;
using SolneTo.SmartDevices.Extensions.Transform;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Metadata;
using Jalnora.Generators.Metadata.BC.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.Language.Common;
using Jalnora.Generators.Metadata.UC.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Generators.Metadata.Theme.Common;

namespace CommonGenerator
{
    /// <summary>
    /// Subclasses provide the platform-specific names through the abstract properties. The class
    /// also implements IOutputTemplate with empty line writers, so Initialize can fall back to the
    /// instance itself when no Output was assigned.
    /// </summary>
    public abstract class CommonMetadataManager : IGeneratorMetadataManager, IOutputTemplate
    {
        /// <summary>
        /// Aggregated KB model built by LoadKBModel. LoadUserControl, GetPanels, LoadMenu and
        /// LoadTheme read it, so they rely on Initialize having completed.
        /// </summary>
        private ITransformable kbModelData { get; set; }
        /// <summary>
        /// Main application metadata loaded from '&lt;main full name&gt;.gxapp.json' in Initialize;
        /// the SDT, panel and user-control loaders read from it.
        /// </summary>
        private ITransformable mainData { get; set; }
        public virtual IOutputTemplate Output { get; set; }

        protected abstract string GeneratorDirectory { get; }
        /// <summary>
        /// Names of configuration properties read from the main object in LoadKBModel; the values
        /// end up on the KB model.
        /// </summary>
        protected abstract string RunCommandPropertyName { get; }
        protected abstract string RunTargetPropertyName { get; }
        protected abstract string GenerationModePropertyName { get; }
        /// <summary>
        /// Compared with each layout's OS to choose the used layout variants and the default
        /// navigation style.
        /// </summary>
        protected abstract string GeneratorPlatformName { get; }
        protected abstract string ServicesUrlTypePropertyName { get; }

        /// <summary>
        /// Raised at the end of Initialize with the model's external objects, after both metadata
        /// objects and the app-data manager are in place.
        /// </summary>
        public event AfterMetadataManagerInitializeEventHandler AfterInitialize;

        /// <summary>
        /// Source data kept for the metadata folder, the metadata version and the UTC conversion
        /// flag.
        /// </summary>
        private ISmartDevicesData m_Model;

       
        // Debugging
        public bool DebugMode { get { return false; } }

        /// <summary>
        /// Lower-cased value of the 'CurrentGenerator' context entry; LoadMenu puts it into the
        /// menu file name.
        /// </summary>
        public string TargetPlatformId;

        /// <summary>
        /// Only an offline main object blocks generation; in that case the status text is also
        /// written as an error to the engine output. The result comes back both through the out
        /// status and the return value.
        /// </summary>
        public bool CanGenerate(ISmartDevicesData sdata, IMainData main, IDictionary<string, object> context, out IGeneratorExtensionStatus generatorStatus)
        {
            generatorStatus = new GeneratorExtensionStatus();
            generatorStatus.CanGenerate = true;
            generatorStatus.StatusText = null;

            if (main.IsOffline)
            {
                generatorStatus.CanGenerate = false;
                generatorStatus.StatusText = "Cannot generate offline main object";
            }

            if (!generatorStatus.CanGenerate)
            {
                GeneratorEngine.Output.AddErrorLine(generatorStatus.StatusText);
            }

            return generatorStatus.CanGenerate;
        }

        /// <summary>
        /// Order matters here: LoadKBModel must finish before the app-data manager is built and the
        /// event fires, because both read kbModelData, and mainData must already exist for that
        /// manager.
        /// </summary>
        public void Initialize(ISmartDevicesData sdata, IMainData main, IDictionary<string, object> context)
        {
            // With no template assigned, output goes to this instance, whose AddLine and
            // AddErrorLine discard every line.
            if (Output == null)
                Output = this;
            m_Model = sdata;
            // With metadata location 'C:\meta' and main full name 'Mod.App', this gives
            // 'C:\meta\Mod.App.gxapp.json'.
            string pathMainData = System.IO.Path.Combine(sdata.MetadataLocation, $"{main.FullName}.gxapp.json");
            MainApplicationData appData = Tools.Metadata.Load<MainApplicationData>(pathMainData);
            
            mainData = new GeneratorMetadata<Jalnora.Generators.Metadata.GXApp.Common.MainApplicationData>(appData, "gxapp", pathMainData, "gxapp");
            if (context.TryGetValue("CurrentGenerator", out object value))
            {
                // The value is cast to string and lower-cased before being stored, so menu file
                // names use one consistent casing.
                TargetPlatformId = ((string)value).ToLower();
            }

            LoadKBModel(sdata, main, context);

            // Publishes the two metadata objects through a static property, so later generator
            // services share this run's data.
            Web.Generator.Services.MainServices.AppDataManager = new SolneTo.SmartDevices.Extensions.GXAppDataManager(mainData.GetMetadata() as Jalnora.Generators.Metadata.GXApp.Common.MainApplicationData, kbModelData.GetMetadata() as Jalnora.Generators.Metadata.KB.Common.KBModelMetadata);
            AfterInitialize(m_Model.GetExternalObjects());

            // DebugMode is a constant false getter; when true, both metadata objects are written
            // as indented JSON into the current working directory.
            if (DebugMode)
            {
                File.WriteAllText($"{main.FullName}-MainApplicationData.json", JsonConvert.SerializeObject(mainData.GetMetadata(), Newtonsoft.Json.Formatting.Indented));
                File.WriteAllText($"{sdata.AppName}-kbModelData.json", JsonConvert.SerializeObject(kbModelData.GetMetadata(), Newtonsoft.Json.Formatting.Indented));
            }
        }

        /// <summary>
        /// Reads '&lt;module prefix&gt;&lt;name&gt;.json'. For example, a modules directory of
        /// 'Sales\' and the name 'Customer' give 'Sales.Customer.json'. The result then passes
        /// through four transforms in a fixed order.
        /// </summary>
        public ITransformable LoadBusinessComponent(IMetadataKBObject obj, IMainData main)
        {
            string pathBC = System.IO.Path.Combine(m_Model.MetadataLocation, $"{GetMetadataModule(obj)}{obj.Name}.json");
            BusinessComponentMetadata bcMetadata = Tools.Metadata.Load<BusinessComponentMetadata>(pathBC);
            // The first structure level is treated as the root; LINQ First throws if the structure
            // has no levels.
            GxObjectLevel rootGxObjectLevel = bcMetadata.GxObject.Structure.Levels.First();
            // The root key is every attribute flagged IsKey, in attribute order; it is an empty
            // list when none are flagged.
            rootGxObjectLevel.Key = rootGxObjectLevel.Attributes.FindAll(att => att.IsKey);

            GeneratorMetadata<BusinessComponentMetadata> md = new GeneratorMetadata<BusinessComponentMetadata>(bcMetadata, obj.Name, pathBC, TypesManager.OnlyName(obj.Name), obj.QualifiedNameString);
            md.ApplyTransform(new PrepareBC());
            md.ApplyTransform(new PrepareModules());
            md.ApplyTransform(new NormalizeTypes());
            md.ApplyTransform(new PrepareBCImages());

            return md;
        }

        public ITransformable LoadUserControl(IMetadataKBObject obj, IMainData main)
        {
            // User controls use the '.uc.json' suffix, and their Id is the module-prefixed object
            // id passed through FullName().
            string pathUserControl = System.IO.Path.Combine(m_Model.MetadataLocation, $"{GetMetadataModule(obj)}{obj.Name}.uc.json");
            var ucMetadata = Tools.Metadata.Load<UserControlMetadata>(pathUserControl);
            ucMetadata.Id = GetId(obj).FullName();
            var md = new GeneratorMetadata<UserControlMetadata>(ucMetadata, obj.Name, pathUserControl, TypesManager.OnlyName(obj.Name), obj.QualifiedNameString);
            // The dependency transform needs both the main application data and the KB model, so
            // it only works after Initialize.
            md.ApplyTransform(new LoadUserControlDependencies(this.mainData.GetMetadata() as MainApplicationData, this.kbModelData.GetMetadata() as KBModelMetadata));
            return md;
        }

        /// <summary>
        /// Fills a KBModelMetadata from the main object's configuration and the smart devices data,
        /// then stores it in kbModelData. Steps that read md.Themes, md.Images or md.Panels depend
        /// on the earlier loaders having filled those lists.
        /// </summary>
        private void LoadKBModel(ISmartDevicesData sdata, IMainData main, IDictionary<string, object> context)
        {
            
            IMetadataKBObject mainKBObject = null;

            // For an offline main object nothing is built and kbModelData keeps its previous
            // value.
            if (main.IsOffline)
            {
                return;
            }

            string masterPanelQualifiedName = main.MasterPanelQualifiedName;

            string mode = main.GetConfigProperty<string>(this.GenerationModePropertyName);
            string runTarget = main.GetConfigProperty<string>(this.RunTargetPropertyName);
            string serviceURLType = main.GetConfigProperty<string>(this.ServicesUrlTypePropertyName);
            string itab = main.GetConfigProperty<string>(this.RunCommandPropertyName);

            // Any mode other than exactly 'Distribution', null included, counts as developer mode,
            // so the two flags are always opposite.
            bool isDeveloperMode = main.GetConfigProperty<string>(this.GenerationModePropertyName) != "Distribution";
            bool isDistributionMode = main.GetConfigProperty<string>(this.GenerationModePropertyName) == "Distribution";

            // UseDevServer is true for every run target except 'LOCAL', null included. Title falls
            // back to the app name only when AppTitle is null. An empty default theme name becomes
            // null.
            KBModelMetadata md = new KBModelMetadata()
            {
                ServicesUrlType = serviceURLType,
                GenerationMode = mode,
                DeveloperMode = isDeveloperMode,
                DistributionMode = isDistributionMode,
                RunCommand = itab,
                DeployTargetName = runTarget,
                UseDevServer = runTarget != "LOCAL",
                Title = main.AppTitle ?? sdata.AppName,
                PackageName = sdata.AppName,
                Version = getMetadataVersion(),
                IsMainPlatform = main.IsMainPlatform,
                ApplicationVersionCode = main.WebFrontendVersionCode,
                ApplicationVersionName = main.WebFrontendVersionName,
                DefaultLanguage = sdata.DefaultLanguage,
                DefaultLanguageCode = GetLanguageCode(sdata.DefaultLanguage),
                DefaultThemeId = string.IsNullOrEmpty(main.DefaultThemeQualifiedName) ? null : main.DefaultThemeQualifiedName
            };

            // The mobile path is joined with backslashes. With 'C:\out', generator directory 'Web'
            // and main 'Mod.App', it becomes 'C:\out\Web\Mod_App'.
            UrlAndPathMetadataManager.SetUrlAndPaths(md, sdata.TargetUrl, serviceURLType, runTarget, isDistributionMode, sdata.WebTargetFullPath, sdata.MobileTargetFullPath + @"\" + this.GeneratorDirectory + @"\" + this.GetMainFolderName(main.FullName));

            //Web App

            md.IsWebapp = main.WebFrontendApplication == "idWebFrontendProgressive";
            // The progressive web app fields are copied only for the 'idWebFrontendProgressive'
            // frontend; otherwise just the name is set, from the app title.
            if (md.IsWebapp)
            {
                md.WebappName = main.WebFrontendApplicationName;
                md.WebappShortname = main.WebFrontendApplicationShortName;
                md.WebappDescription = main.WebFrontendApplicationDescription;
                md.WebappBackgroundColor = main.WebFrontendBackgroundColor;
                md.WebappThemeColor = main.WebFrontendThemeColor;
                // Converted to a web manifest display value, or null for an unrecognised id.
                md.WebappDisplay = displayId2Display(main.WebFrontendDisplay);
                md.WebappIcon = main.WebFrontendApplicationIcon;
            }
            else
            {
                md.WebappName = main.AppTitle;
            }

            // Fills BusinessComponents, Panels, PanelsMain, PanelsNotEntryPoint and PanelsToTest,
            // and reports the object chosen as the entry point.
            LoadMainObjects(md, main, sdata, masterPanelQualifiedName, out mainKBObject);

            // Analytics settings are copied only when the provider id matches exactly; otherwise
            // the model keeps its defaults.
            if (main.AnalyticsProvider == "GOOGLE_ANALYTICS_PROVIDER")
            {
                md.UseGoogleAnalytics = true;
                md.GoogleAnalyticsTrackerId = main.GoogleAnalyticsTrackerId;
            }

            if (main.InstallGoogleTagManagerSupport)
            {
                md.InstallGoogleTagManagerSupport = true;
                md.GoogleTagManagerContainerId = main.WebFrontendApplicationGoogleTagManagerContainerId;
            }

            // These loaders all read from the same metadata folder. Themes and images must be
            // loaded here, before the default theme is chosen and before dashboard menu items look
            // up image URIs.
            UserControlMetadataManager.LoadUserControls(md, main, m_Model.MetadataLocation);

            LanguageMetadataManager.LoadLanguages(md, m_Model.MetadataLocation);
            md.ConvertTimeFromUTC = m_Model.ConvertTimeFromUTC;

            ThemesMetadataManager.LoadThemesAndImages(md, main, m_Model.MetadataLocation);

            FilesMetadataManager.LoadFiles(md, m_Model.MetadataLocation);

            // Every layout the main object applies is recorded; the filtering by platform happens
            // just below.
            var layouts = main.GetApplicableLayouts(null);
            foreach (LayoutInfo layout in layouts)
            {
                md.LayoutVariants.Add(new LayoutVariantDefinition
                {
                    Name = layout.Name,
                    OS = layout.OS,
                    Device = layout.Device,
                    Size = layout.Size,
                    BoundsName = layout.BoundsName,
                    MinShortestBound = layout.MinShortestBound,
                    MaxShortestBound = layout.MaxShortestBound,
                    MinLongestBound = layout.MinLongestBound,
                    MaxLongestBound = layout.MaxLongestBound,
                    NavigationStyle = layout.NavigationStyle,
                    ThemeId = layout.ThemeQualifiedName
                });
            }

            //En primer lugar por layout para esta AppTarget, en verdad viene filtrado correctamente en realidad 
            md.UsedLayoutsVariants.AddRange(md.LayoutVariants.Where(layoutVariant => layoutVariant.OS == this.GeneratorPlatformName));
            // Platform-specific layouts are added before the 'All' ones, so the default-theme
            // choice, which takes the first match, prefers them.
            md.UsedLayoutsVariants.AddRange(md.LayoutVariants.Where(layoutVariant => layoutVariant.OS == "All"));


            md.NavigationStyle = getDefaultNavigationStyle(md.UsedLayoutsVariants);
            // At most one theme is flagged as default: the loop stops at the first Id match. If no
            // theme matches, none is flagged.
            md.DefaultThemeId = getDefaultTheme(md.Themes, md.UsedLayoutsVariants, md.DefaultThemeId);
            foreach (ThemeObject to in md.Themes)
            {
                if (to.Id == md.DefaultThemeId)
                {
                    to.IsDefault = true;
                    break;
                }
            }

            // The main panel is matched by its module-prefixed Name against the main object's full
            // name; the first match sets the path, the full name and the navigation target.
            if (main.Name != null) 
            {
                foreach (KBModelObject kb in md.Panels)
                {
                    if (kb.Name == main.FullName)
                    {
                        md.MainObjectPath = kb.RoutingPath;
                        md.MainObjectFullName = kb.FullName;
                        md.MainObjectTarget = getNavigationTarget(kb.Type, md.NavigationStyle);
                        break;
                    }

                }
            }
            if (!string.IsNullOrEmpty(masterPanelQualifiedName))
            {

                // The master panel's expected full name is built with the 'Level_Detail' instance
                // and compared with each panel's FullName, the same way LoadMainObjects names
                // instances.
                string mpfullName = masterPanelQualifiedName.TypeToObjectName().FullName("Level_Detail");

                foreach (KBModelObject kb in md.Panels)
                {
                    if (kb.FullName== mpfullName)
                    {
                        md.MasterPanelObjectFullName = kb.FullName;
                        break;
                    }
                }
            }

            // Each special object is found by name among the panels; its RoutingPath is null when
            // no panel has that name.
            if (main.IsEnabledIntegratedSecurity)
            {
                md.Security = new ModelSecurity()
                {
                    ClientId = main.SecurityClientId,
                    ClientSecret = main.SecurityClientSecret,
                    LoginObject = md.Panels.Find(panel => panel.Name == main.LoginObjectForSd)?.RoutingPath,
                    ChangePasswordObject = md.Panels.Find(panel => panel.Name == main.ChangePasswordObjectForSd)?.RoutingPath,
                    NotAuthorizedObject = md.Panels.Find(panel => panel.Name == main.NotAuthorizedObjectForSd)?.RoutingPath,
                    IsEnabledAnonymousUser = main.IsEnabledAnonymousUser
                };
            }
            else
            {
                md.Security = null;
            }

            // kbModelData is assigned before the dashboard step because LoadMenu reads
            // GenerationMode from it.
            kbModelData = new GeneratorMetadata<KBModelMetadata>(md, sdata.Name, null);

            // For a dashboard entry object, the menu is loaded and each of its items becomes a
            // main menu item on the model.
            if (mainKBObject.TypeName == "Dashboard")
            {

                ITransformable menu = LoadMenu(mainKBObject, main);
                DashboardDefinition dashboard = menu.GetMetadata() as DashboardDefinition;  
                if (dashboard != null)
                {
                    md.MainObjectInfo.Control = dashboard.Control;
                     
                    foreach (DashboardDefinitionItem grp in dashboard.Item)
                    {
                        // The image URI is looked up among the model images by the converted image
                        // name and stays null when no image matches.
                        string imageName = grp.Image.ToImageName();
                        md.MainObjectInfo.MenuItems.Add(new MainMenuItem()
                        {
                            Name = grp.Name.NormalizeActionName(),
                            Image = imageName,
                            ImageUri = md.Images.Find(x => x.Name == imageName)?.Uri,
                            ControlName = grp.ControlName.ToControl(),
                            Class = grp.Class, 
                            Description = grp.Description
                        });
                    }
                }

            }

            // Keys are copied into a list first, so each value can be replaced without changing
            // the collection being enumerated.
            List<string> ids = new List<string>();
            foreach (string id in Web.Generator.Services.Services.Config.Property.Keys)
            {
                ids.Add(id);
            }
            foreach (string id in ids)
            {
                // Every shared config property is overwritten with the main object's configuration
                // value of the same name.
                Web.Generator.Services.Services.Config.Property[id] = main.GetConfigProperty<string>(id);
            }
        }


        /// <summary>
        /// Makes three passes. Business components get ids and paths but no routing. 'sdww sdpanel'
        /// objects are expanded into one model object per instance. Dashboards get an empty
        /// instance component. The last object recognised as main or master is reported through
        /// mainKBObject.
        /// </summary>
        private void LoadMainObjects(KBModelMetadata md, IMainData main, ISmartDevicesData sdata, string masterPanelName, out IMetadataKBObject mainKBObject)
        {
            mainKBObject = null;
            // Business components get no routing path and are never added to Panels.
            string[] filter = new string[] { "bc" };
            foreach (IMetadataKBObject o in sdata.GetMainObjects(main, filter))
            {
                KBModelObject mo = new KBModelObject()
                {
                    Name = GetId(o),
                    Id = GetId(o).FullName()
                };
                mo.FullName = mo.Id.TypeToObjectName();
                mo.FileName = o.Name.OnlyName();
                mo.ProjectPath = GetPanelProjectPath(o);
                mo.Type = o.TypeName;
                mo.IsMasterPanel = false;
                md.BusinessComponents.Add(mo);
            }

            foreach (IMetadataKBObject o in sdata.Select(main, "sdww sdpanel"))
            {
                bool isMain = false;
                bool isMasterPanel = false;

                IMetadataMultipleKBObject wwsd = null;
                // A multi-instance object is used directly; a main object contributes its wrapped
                // multi-instance object and marks its instances as main.
                if (o is IMetadataMultipleKBObject)
                {
                    wwsd = o as IMetadataMultipleKBObject;
                }
                else if (o is IMainData)
                {
                    if ((o as IMainData).GetWWSDObject() != null)
                    {
                        wwsd = (o as IMainData).GetWWSDObject();
                        isMain = true;
                    }
                }
                if (!string.IsNullOrEmpty(masterPanelName))
                {
                    if (o.QualifiedNameString == masterPanelName)
                    {
                        isMasterPanel = true;
                    }
                }

                if (wwsd != null)
                {
                    foreach (IMetadataKBObject o2 in wwsd.Objects)
                    {

                        // The instance identifier is folded into the Id, so each instance of the
                        // same object gets a distinct Id.
                        KBModelObject mo = new KBModelObject()
                        {
                            Name = GetId(o),
                            Id = GetId(o).FullName(wwsd.GetIdentifier(o2))
                        };
                        // An Id already present in PanelsNotEntryPoint or PanelsMain is skipped
                        // entirely, so the first occurrence wins and Panels gets no duplicate.
                        if (md.PanelsNotEntryPoint.Find(p => p.Id == mo.Id) == null && (md.PanelsMain.Find(p => p.Id == mo.Id) == null))
                        {
                            mo.FullName = mo.Id.TypeToObjectName();
                            mo.RoutingPath = GetId(o).TypeToRoute().CallToName(wwsd.GetIdentifier(o2));
                            mo.RelativeRoutingPath = GetRelativeRoutingPath(mo.RoutingPath);
                            mo.FileName = o.Name.OnlyName().FullName(wwsd.GetIdentifier(o2));
                            mo.ProjectPath = GetPanelProjectPath(o);
                            mo.Type = o.TypeName;
                            mo.IsMasterPanel = (o.TypeName == "MasterPanel");

                            // The instance identifier is split on '_'. For example, 'Level_Detail'
                            // gives 2 parts and starts as testable, while 'Level_Section_General'
                            // gives 3 and does not.
                            var instanceProperties = wwsd.GetIdentifier(o2).Split('_');
                            mo.IsTestable = instanceProperties.Length < 3;

                            try
                            {
                                // Signatures come back null when the lookup fails; in that case
                                // the split-based testability stays.
                                var signatures = GetSignatures(wwsd, instanceProperties);
                                if (signatures != null)
                                {
                                    foreach (ISignature signature in signatures)
                                    {
                                        foreach (IParameter input in signature.GetParameters())
                                        {
                                            KBModelObjectParameter modelPar = new KBModelObjectParameter();

                                            if (input.IsSimple)
                                            {
                                                modelPar.Name = input.Name.NormalizeVariableName();
                                            }
                                            else
                                            {
                                                modelPar.Name = input.Name;
                                            }
                                            SetModelParameter(modelPar, input);

                                            modelPar.Accessor = input.Access;

                                            mo.Parameter.Add(modelPar);
                                        }
                                        // Only the first signature's parameters are recorded.
                                        break;
                                    }

                                    // When signatures are available, testability is recomputed:
                                    // the panel must have no parameters and not be a master panel.
                                    // This overrides the value from the split.
                                    mo.IsTestable = (mo.Parameter.Count == 0) && !mo.IsMasterPanel;
                                }
                            }
                            catch
                            {

                            }
                            finally
                            {
                                // The finally block registers the panel even if reading parameters
                                // threw, keeping whatever parameters were added before the
                                // failure.
                                md.Panels.Add(mo);

                                if (mo.IsTestable)
                                    md.PanelsToTest.Add(mo);

                                // Main and master instances are entry points. Each one overwrites
                                // mainKBObject, so the last one processed is reported.
                                if (isMain || isMasterPanel)
                                {
                                    md.PanelsMain.Add(mo);
                                    mainKBObject = o;
                                }
                                else
                                {
                                    md.PanelsNotEntryPoint.Add(mo);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Objects with no multi-instance data become a single 'Level_Detail' model
                    // object and are added only to Panels.
                    md.Panels.Add(CreateModelObjectFromMetadata(o, "Level_Detail"));
                }
            }

            string[] filterDashboard = new string[] { "dashboard" };
            foreach (IMetadataKBObject o in sdata.GetMainObjects(main, filterDashboard))
            {
                string instaceComponent = "";
                KBModelObject modelObject = CreateModelObjectFromMetadata(o, instaceComponent);
                // A dashboard becomes an entry point only when its qualified name equals the main
                // object's full name.
                if (o.QualifiedNameString == main.FullName)
                {
                    md.PanelsMain.Add(modelObject);
                    mainKBObject = o;

                }
                else
                {
                    md.PanelsNotEntryPoint.Add(modelObject);
                }

                md.Panels.Add(modelObject);
            }

        }

        /// <summary>
        /// Maps frontend display ids to web manifest display values; any other id, null included,
        /// falls to default and returns null.
        /// </summary>
        private String displayId2Display(String webFrontendDisplay)
        {
            switch (webFrontendDisplay)
            {
                default:
                    return null;
                case "idStandalone":
                    return "standalone";
                case "idFullscreen":
                    return "fullscreen";
                case "idMinimalUI":
                    return "minimal-ui";
                case "idBrowser":
                    return "browser";
            };
        }

        /// <summary>
        /// Maps a language name to a two-letter code; any unlisted name, null included, gives 'en'.
        /// </summary>
        private string GetLanguageCode(string language)
        {
            switch (language)
            {
                case "Spanish":
                    return "es";
                case "Portuguese":
                    return "pt";
                case "Chinese":
                    return "zh";
                case "Japanese":
                    return "ja";
                case "German":
                    return "de";
                case "Italian":
                    return "it";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// Builds an instance without reading signatures. The instance component is folded into Id,
        /// RoutingPath and FileName, and IsTestable depends only on the new object's Parameter
        /// list.
        /// </summary>
        private KBModelObject CreateModelObjectFromMetadata(IMetadataKBObject o, string instanceComponent)
        {
            KBModelObject mo = new KBModelObject()
            {
                Name = GetId(o),
                Id = GetId(o).FullName(instanceComponent)
            };
            mo.FullName = mo.Id.TypeToObjectName();
            mo.RoutingPath = GetId(o).TypeToRoute().CallToName(instanceComponent);
            mo.RelativeRoutingPath = GetRelativeRoutingPath(mo.RoutingPath);
            mo.FileName = o.Name.OnlyName().FullName(instanceComponent);
            mo.ProjectPath = GetPanelProjectPath(o);
            mo.Type = o.TypeName;
            mo.IsMasterPanel = (o.TypeName == "MasterPanel");
            mo.IsTestable = mo.Parameter.Count == 0;
            return mo;
        }

        /// <summary>
        /// Dashboards open at 'top', and other objects open at 'left' under the slide style.
        /// navigationStyle always comes from getDefaultNavigationStyle, so it is non-null.
        /// </summary>
        private string getNavigationTarget(string objType, string navigationStyle)
        {
            if (objType == "Dashboard")
            {
                return "top";
            }
            else
            {
                if ((navigationStyle.ToLower() == "slide"))
                {
                    return "left";
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// If reading any parameter property throws, all four fields are reset to 'Unknown', 0, 0
        /// and false, even if some were already assigned.
        /// </summary>
        private void SetModelParameter(KBModelObjectParameter modelParm, IParameter tp)
        {
            try
            {
                modelParm.Type = tp.TypeString;
                modelParm.Length = tp.Length;
                modelParm.Decimals = tp.Decimals;
                modelParm.IsCollection = tp.IsCollection;
            }
            catch
            {
                modelParm.Type = "Unknown";
                modelParm.Length = 0;
                modelParm.Decimals = 0;
                modelParm.IsCollection = false;
            }
        }

        /// <summary>
        /// Turns an exception from the call itself into null. Exceptions raised while the returned
        /// sequence is enumerated reach the caller's try block.
        /// </summary>
        private IEnumerable<ISignature> GetSignatures(IMetadataMultipleKBObject wwsd, string[] ids)
        {
            IEnumerable<ISignature> signatures = null;
            try
            {
                signatures = wwsd.GetSignatures(ids);
            }
            catch
            {
                return null;
            }
            return signatures;
        }

        /// <summary>
        /// Null until LoadKBModel has built the model.
        /// </summary>
        public ITransformable GetKBModelData()
        {
            return kbModelData;
        }

        public ITransformable GetMainData()
        {
            return mainData;
        }       

        /// <summary>
        /// Loads a panel with empty metadata names, so the wrapper gets an empty qualified name.
        /// </summary>
        public ITransformable LoadPanel(PanelDefinition sourcePanel, KBModelMetadata modelData)
        {
            return LoadPanel(sourcePanel, modelData, "", "", null);
        }

        /// <summary>
        /// Works on a deep copy, so the caller's panel is left untouched. Version and generation
        /// mode are stamped before the transforms run, and PrepareMainPanel runs last with the
        /// application data and the KB model.
        /// </summary>
        private ITransformable LoadPanel(PanelDefinition sourcePanel, KBModelMetadata modelData, string metadataName, string metadataQualifiedName, string[] components)
        {
            MainApplicationData appData = this.mainData.GetMetadata() as MainApplicationData;
            PanelDefinition panel = preparePanel(sourcePanel);

            panel.Version = getMetadataVersion();
            panel.GenerationMode = modelData.GenerationMode;

            // The panel's full name becomes the metadata name; no source path is recorded because
            // the panel came from memory.
            GeneratorMetadata<PanelDefinition > md = new GeneratorMetadata<PanelDefinition>(panel, panel.FullName, null, panel.ComponentName, metadataQualifiedName);
            md.ApplyTransform(new FixSDTModules());
            md.ApplyTransform(new PrepareModules());
            md.ApplyTransform(new NormalizeTypes());
            md.ApplyTransform(new FixVariableExpression());
            md.ApplyTransform(new PreparePanelParameters());
            md.ApplyTransform(new PreparePanelLayoutVariants());
            md.ApplyTransform(new RemoveUnusedDataproviders());
            md.ApplyTransform(new PrepareDataProviders());
            md.ApplyTransform(new PrepareTabularGrid());
            md.ApplyTransform(new PrepareGrids());
            md.ApplyTransform(new PrepareTabControls());
            md.ApplyTransform(new NormalizeActions());
            md.ApplyTransform(new PreparePanelCalls());
            md.ApplyTransform(new PrepareMainPanel(appData, modelData));

            return md;
        }

        private PanelDefinition preparePanel(PanelDefinition sourcePanel)
        {
            // The copy lets the section clearing below leave the source definition intact.
            PanelDefinition panel = sourcePanel.DeepCopy();

            //Borra layout y acciones, la idea es que las acciones esten dentro de los grides, aunque se va a cambiar para que los layouts de las secciones se guarden dentro de las acciones
            if (panel is WWDetailDefinition)
            {
                WWDetailDefinition wwPanel = panel as WWDetailDefinition;
                foreach (WWSectionDefinition s in wwPanel.Sections.Section)
                {
                    s.Data = new List<DataDefinition>();
                    s.Layout = new List<LayoutDefinition>();
                    s.Actions = new ActionDefinitions();
                }
            }

            return panel;
        }

        /// <summary>
        /// An iterator, so nothing is loaded until the result is enumerated. Per level it yields
        /// the detail panel, then that detail's sections, then the list panel. A load or transform
        /// error is reported through Output and ends the sequence with no panels.
        /// </summary>
        public IEnumerable<ITransformable> GetPanels(string wwsdMetadataFile, string metadataName, string metadataQualifiedName)
        {
            WorkWithPattern sourcePanel = null;
            try
            {
                sourcePanel = Tools.Metadata.Load<WorkWithPattern>(wwsdMetadataFile);
                GeneratorMetadata<WorkWithPattern> md = new GeneratorMetadata<WorkWithPattern>(sourcePanel, metadataName, wwsdMetadataFile, metadataName, metadataQualifiedName);
                
                md.ApplyTransform(new SolneTo.SmartDevices.Extensions.Transform.PrepareWWSDPanels(metadataName, metadataQualifiedName));
                
                sourcePanel = (WorkWithPattern)md.GetMetadata();
            }
            catch (Exception ex)
            {
                // The error goes to Output, which discards it when Output fell back to this
                // instance.
                Output.AddErrorLine($"Error Loading metadata for '{wwsdMetadataFile}': {ex.Message}");
                sourcePanel = null;
                yield break;
            }

            if (sourcePanel != null)
            {
                foreach (WWLevelDefinition level in sourcePanel.Instance.Level)
                {
                    // Detail and section panels are produced only when the detail has a non-empty
                    // layout; sections of a detail without layout are skipped too.
                    if (level.Detail != null && level.Detail.Layout != null && level.Detail.Layout.Count > 0)
                    {
                        yield return LoadPanel(level.Detail, kbModelData.GetMetadata() as KBModelMetadata, metadataName, metadataQualifiedName, new string[] { level.Name, "Detail" });
                        if (level.Detail.Sections != null)
                        {
                            foreach (WWSectionDefinition s in level.Detail.Sections.Section)
                            {
                                yield return LoadPanel(s, kbModelData.GetMetadata() as KBModelMetadata, metadataName, metadataQualifiedName, new string[] { level.Name, "Section", s.Code });
                            }
                        }
                    }
                    // The list panel is produced independently of the detail, again only when its
                    // layout is non-empty.
                    if (level.List != null && level.List.Layout != null && level.List.Layout.Count > 0)
                    {
                        yield return LoadPanel(level.List, kbModelData.GetMetadata() as KBModelMetadata, metadataName, metadataQualifiedName, new string[] { level.Name, "List" });
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first SDT whose name equals the object's significant qualified name, after
        /// type normalization, or null when none matches. Each SDT visited before the match also
        /// receives this object's module and the version.
        /// </summary>
        public ITransformable LoadSDT(IMetadataKBObject obj, IMainData main)
        {
            MainApplicationData appData = mainData.GetMetadata() as MainApplicationData;
            foreach (AppData app in appData.App)
            {
                foreach (SDTTopLevel sdt in app.SDTs)
                {
                    sdt.Module = TypesManager.ModuleList(obj.QualifiedNameString);
                    sdt.Version = getMetadataVersion();
                    if (sdt.Name == obj.GetSignificantQualifiedNameString())
                    {
                        GeneratorMetadata<SDTTopLevel> sdtMD = new GeneratorMetadata<SDTTopLevel>(sdt, sdt.Name, null, TypesManager.OnlyName(obj.Name), obj.QualifiedNameString);
                        sdtMD.ApplyTransform(new NormalizeTypes());
                        return sdtMD;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads '&lt;module prefix&gt;&lt;name&gt;.menu.&lt;TargetPlatformId&gt;.json'. It needs
        /// kbModelData for the generation mode, which is why LoadKBModel calls it only after
        /// assigning that field.
        /// </summary>
        public ITransformable LoadMenu(IMetadataKBObject obj, IMainData main)
        {
            KBModelMetadata mdata = kbModelData.GetMetadata() as KBModelMetadata;

            mainData.GetMetadata();

            string pathMenuData = System.IO.Path.Combine(m_Model.MetadataLocation, $"{GetMetadataModule(obj)}{obj.Name}.menu.{TargetPlatformId}.json");
            DashboardPattern menuData = Tools.Metadata.Load<DashboardPattern>(pathMenuData);
            // Id is the module-prefixed name; FullName and ComponentName are derived from it by
            // the types manager.
            menuData.Dashboard.Id = GetId(obj);
            menuData.Dashboard.FullName = TypesManager.TypeToObjectName(menuData.Dashboard.Id);
            menuData.Dashboard.ComponentName = TypesManager.OnlyName(menuData.Dashboard.Id);
            menuData.Dashboard.GenerationMode = mdata.GenerationMode;
            menuData.Dashboard.Module = TypesManager.ModuleList(obj.QualifiedNameString);
            menuData.Dashboard.Version = getMetadataVersion();
             
            var mdDashboard = new GeneratorMetadata<DashboardDefinition>(menuData.Dashboard, obj.Name, pathMenuData, TypesManager.OnlyName(obj.Name), obj.QualifiedNameString);
            // PrepareDashboard runs first and NormalizeTypes last, matching how panels are
            // prepared before their types are normalized.
            mdDashboard.ApplyTransform(new PrepareDashboard(obj.Name));
            mdDashboard.ApplyTransform(new PrepareModules());
            mdDashboard.ApplyTransform(new PrepareTabControls());
            mdDashboard.ApplyTransform(new NormalizeActions());
            mdDashboard.ApplyTransform(new PreparePanelCalls());
            mdDashboard.ApplyTransform(new PreparePanelParameters());
            mdDashboard.ApplyTransform(new NormalizeTypes());

     
            return mdDashboard;
        }

        public ITransformable LoadLanguageTranslations(IMetadataKBObject obj)
        {
            string pathLanguage = System.IO.Path.Combine(m_Model.MetadataLocation, string.Format("{0}{1}.language.json", GetMetadataModule(obj), obj.Name));
            LanguageMetadata languageMetadata = Tools.Metadata.Load<LanguageMetadata>(pathLanguage);
            // The component name is the lower-cased short object name.
            GeneratorMetadata<LanguageMetadata> md = new GeneratorMetadata<LanguageMetadata>(languageMetadata, obj.Name, pathLanguage, TypesManager.OnlyName(obj.Name).ToLower(), obj.QualifiedNameString);
            return md;
        }

        public ITransformable LoadTheme(IMetadataKBObject obj)
        {
            string pathJsonWeb = System.IO.Path.Combine(m_Model.MetadataLocation, $"{GetMetadataModule(obj)}{obj.Name}.theme.web.json");
            string pathJson = System.IO.Path.Combine(m_Model.MetadataLocation, $"{GetMetadataModule(obj)}{obj.Name}.theme.json");
            // The web-specific theme file is preferred when it exists; otherwise the generic
            // '.theme.json' is used.
            string path = File.Exists(pathJsonWeb) ? pathJsonWeb : pathJson;
            var variant = Tools.Metadata.LoadTheme<ThemeMetadata>(path);
            // The theme Id is the plain object name, without the module prefix used by GetId.
            variant.Id = obj.Name;
            variant.Module = TypesManager.ModuleList(obj.QualifiedNameString);
            variant.Version = getMetadataVersion();

            var theme = new GeneratorMetadata<ThemeMetadata>(variant, obj.Name, path, TypesManager.OnlyName(obj.Name), obj.QualifiedNameString);
            theme.ApplyTransform(new PrepareTheme(kbModelData.GetMetadata() as KBModelMetadata));
            return theme;
        }

        #region Utils

        /// <summary>
        /// Converts the modules directory to a dotted prefix. For example, 'Sales\Orders\' becomes
        /// 'Sales.Orders.', which is prepended to file names and ids.
        /// </summary>
        public static string GetMetadataModule(IMetadataKBObject obj)
        {
            return GetModulePath(obj).Replace('\\', '.');
        }

        /// <summary>
        /// For example, 'Sales\Orders\' with the name 'Customer' gives 'Sales/Orders/Customer/'.
        /// </summary>
        public static string GetPanelProjectPath(IMetadataKBObject obj)
        {
            return $"{GetModulePath(obj).Replace('\\', '/')}{obj.Name}/";
        }

        /// <summary>
        /// The same forward-slash module path as GetPanelProjectPath, without the object name.
        /// </summary>
        public static string GetThemeProjectPath(IMetadataKBObject obj)
        {
            return $"{GetModulePath(obj).Replace('\\', '/')}";
        }

        private static string GetModulePath(IMetadataKBObject obj)
        {
            return obj.GetModulesDirectory();
        }

        /// <summary>
        /// For example, module prefix 'Sales.Orders.' plus name 'Customer' gives
        /// 'Sales.Orders.Customer'.
        /// </summary>
        public static string GetId(IMetadataKBObject obj)
        {
            return GetMetadataModule(obj) + obj.Name;
        }

        /// <summary>
        /// Drops the first path segment: 'a/b/c' becomes 'b/c', and '/x' becomes 'x'. A path with
        /// no '/', an empty path or null comes back unchanged.
        /// </summary>
        private string GetRelativeRoutingPath(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                string[] parts = path.Split('/');
                if (parts.Length > 1)
                {
                    return string.Join("/", parts.Skip(1));
                }
            }
            return path;
        }

        /// <summary>
        /// For example, 'Mod.App' becomes 'Mod_App', used as the output folder name.
        /// </summary>
        private string GetMainFolderName(string mainFullName)
        {
            return mainFullName.Replace('.', '_');
        }

        #endregion

        /// <summary>
        /// Empty on purpose for the fallback Output: lines sent here are discarded.
        /// </summary>
        public void AddLine(string line)
        {
        }
        public void AddErrorLine(string line)
        {
        }

        /// <summary>
        /// Takes the first layout for this platform whose name contains 'any' in any casing, and
        /// lower-cases its style. Only 'split', 'slide' or 'cascade' are kept; for example, 'Slide'
        /// gives 'slide' and 'Tabs' gives 'flip', as does having no such layout.
        /// </summary>
        private string getDefaultNavigationStyle(List<LayoutVariantDefinition> layoutVariants)
        {

 
            string defaultNavigationStyle = "flip";
            foreach (LayoutVariantDefinition objLayoutVariant in layoutVariants)
            {
                if (objLayoutVariant.OS == this.GeneratorPlatformName && objLayoutVariant.Name.ToLower().Contains("any"))
                {
                    defaultNavigationStyle = objLayoutVariant.NavigationStyle.ToLower();
                    break;
                }
            }
            if ((defaultNavigationStyle == "split") || (defaultNavigationStyle == "slide") || (defaultNavigationStyle == "cascade"))
            {
                return defaultNavigationStyle;
            }
            else
            {
                return "flip";
            }
            
        }
        /// <summary>
        /// Returns the ThemeId of the first used layout that names a loaded theme. Otherwise it
        /// returns the configured default, which may be null.
        /// </summary>
        private string getDefaultTheme(List<ThemeObject> themes, List<LayoutVariantDefinition> usedLayoutsVariants, string defaultTheme)
        {
            List<string> thmNames = themes.Select(thm => thm.Id).ToList();
            List<LayoutVariantDefinition> layoutVariants = usedLayoutsVariants.Where(lytVariant => !string.IsNullOrEmpty(lytVariant.ThemeId) && thmNames.Contains(lytVariant.ThemeId)).ToList();

            if (layoutVariants.Count > 0)
            {
                return layoutVariants[0].ThemeId;
            }
            else
            {
                if (defaultTheme == null)
                {
                    return null;
                }
                else {
                    return defaultTheme;
                }
                
            }

        }

        /// <summary>
        /// The version string stamped onto the KB model, panels, SDTs, menus and themes.
        /// </summary>
        private string getMetadataVersion()
        {
            return m_Model.ElderenIDEVersion;
        }
    }
}
