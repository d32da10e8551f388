/*
 * Registers a devices pattern package with the IDE and wires it into the model tree, builds, menus
 * and build-item discovery. Initialize registers the panel object type, its virtual parts with
 * their editors, a tool window and a build configuration, and the package also offers a derived
 * master panel descriptor. Event subscriptions clear generated JSON metadata before metadata
 * builds, mark procedures called by super apps as REST on run builds, and reload the platforms
 * node after pattern settings are saved. Dynamic menus for named layouts, action groups and
 * control events are filled from the element that opened them. GetItems reads the generated JSON
 * files of a work-with object or panel and yields build items for the data providers, grids and
 * services they reference; the Add* helpers share one name list and one collection-flag map during
 * that pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.FrameworkDE;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Tools;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Editor.Virtuals;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Patterns.SmartDevices.Common;
using System.Collections.Generic;
using Jalnora.Patterns.WorkWithDevices.ModelTree;
using Jalnora.Patterns.WorkWithDevices.Helpers.Metadata;
using Jalnora.Architecture.Datatypes;
using Microsoft.Practices.CompositeUI.EventBroker;


namespace Jalnora.Patterns.WorkWithDevices
{
    [Guid("BFB2D493-14D2-444F-A79A-68389C7A1757")]
    public class WorkWithDevicesPackage : AbstractPackageUI, IDeployTypeProvider, IGetPatternMessageChannel
    {
        /// <summary>
        /// Takes the GUID of the patterns Package type, not the Guid attribute placed on this
        /// class.
        /// </summary>
        public static Guid guid = typeof(Jalnora.Packages.Patterns.Package).GUID;
        // Reference to the root node that is added to the model tree
        SDPlatformsNode m_PlatfformsNode;

        public override string Name
        {
            get
            {
                return "WorkWithDevices";
            }
        }

        /// <summary>
        /// Yields a single new platforms node only when asked for the children of an AbstractNode
        /// whose Id is "GxCustomization", and nothing for any other node. Because this is an
        /// iterator, the field is assigned only when the caller enumerates the result, and each
        /// enumeration replaces the node that OnKBObjectSaved refreshes.
        /// </summary>
        public override IEnumerable<IModelTreeNode> GetModelTreeNodes(IModelTreeNode node)
        {
            AbstractNode ab = node as AbstractNode;
            // The root node is only displayed under the customization node
            if (ab != null)
            {
                if (ab.Id == "GxCustomization")
                {
                    m_PlatfformsNode = new SDPlatformsNode();
                    yield return m_PlatfformsNode;
                }
            }
        }

        /// <summary>
        /// Runs two independent steps: clearing generated JSON when metadata is being built, and
        /// marking procedures as REST when the build includes a run.
        /// </summary>
        [EventSubscription("event://Elderen/BeforeBuild")]
        public void OnBeforeBuild(object sender, BuildEventArgs args)
        {
            if ((args.BuildArgs.Options & GxBuildOptions.METADATA) == GxBuildOptions.METADATA)
            {
                // A failure while deleting is written to the output and logged but does not stop
                // the build, so the run step below still executes.
                try
                {
                    // Delete json files generated for rest
                    string restDir = Path.Combine(Path.Combine(args.TargetModel.KB.Location, args.TargetModel.TargetPath), @"web\gxmetadata");
                    if (Directory.Exists(restDir))
                    {
                        // Directory.GetFiles searches only the top folder here, so JSON files in
                        // subfolders of gxmetadata are left in place.
                        Array.ForEach(Directory.GetFiles(restDir, "*.json"), path => File.Delete(path));
                    }
                }
                catch (Exception e)
                {
                    CommonServices.Output.AddLine(e.Message);
                    ExceptionManager.LogException(e);
                }
            }
            //Set the procedures called by super apps as rest
            if ((args.Options & BuildOption.Run) != 0)
            {
                // An empty list of build objects means the whole model is being built, so every
                // super app is processed.
                bool buildAll = args.BuildObjects.IsEmpty();
                // The same two lists are passed for every super app, so whatever the helper adds
                // to them carries over from one app to the next.
                var callableObjList = new List<int>();
                var apiObjList = new List<int>();
                foreach (var app in SuperApp.GetAll(args.DesignModel))
                {
                    var mainApp = app.GetPropertyValue<KBObjectReference>("SuperAppMain");
                    // When only some objects are built, an app is still processed if its
                    // SuperAppMain reference points at one of them; for example, building just the
                    // main panel includes its super app.
                    if (!buildAll && !args.BuildObjects.Contains(app.Key))
                    {
                        if (!(mainApp != null && args.BuildObjects.Contains(mainApp.EntityKey)))
                            continue;
                    }
                    // Takes the targets of every reference of the app; the sequence is evaluated
                    // lazily by the helper.
                    var calledProcedures = app.GetReferences().Select(r => r.To);
                    Jalnora.Patterns.SmartDevices.Common.BuildHelper.SetCalledProceduresAsRest(args.DesignModel, calledProcedures, callableObjList, apiObjList);
                }
            }
        }

        /// <summary>
        /// Reacts only to saves of pattern settings, and only when the model tree exists and a
        /// platforms node has already been produced.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        public void OnKBObjectSaved(object sender, KBObjectEventArgs args)
        {

            if (UIServices.IsModelTreeAvailable && UIServices.ModelTree.GetModelTree() != null && args.KBObject is Jalnora.Packages.Patterns.Objects.PatternSettings && m_PlatfformsNode != null)
            {
                // The refresh is queued onto the UI environment, so this handler returns before
                // the tree updates; ShouldReload is set first so the UpdateChildren notification
                // rebuilds the node's children.
                UIServices.Environment.BeginInvoke(new Action(() =>
                {
                    m_PlatfformsNode.ShouldReload = true;
                    UIServices.ModelTree.GetModelTree().OnTreeNodeChanged(m_PlatfformsNode, new TreeNodeChangedEventArgs(m_PlatfformsNode, TreeNodeAction.UpdateChildren));
                }));
            }
        }

        /// <summary>
        /// The editors are keyed by the GUID of their part type, so each one opens for its matching
        /// virtual part; the pattern part gets no editor here.
        /// </summary>
        public override void Initialize(IGxServiceProvider services)
        {
            base.Initialize(services);
            base.AddObjectType<SDPanel>();
            base.AddPart<VirtualConditionsPart>();
            base.AddPart<VirtualEventsPart>();
            base.AddPart<VirtualRulesPart>();
            base.AddPart<VirtualVariablesPart>();
            base.AddPart<VirtualLayoutPart>();
            base.AddPart<WorkWithDevicesPatternPart>();
            this.AddEditor<VirtualLayoutEditor>(typeof(VirtualLayoutPart).GUID);
            this.AddEditor<VirtualEventsEditor>(typeof(VirtualEventsPart).GUID);
            this.AddEditor<VirtualVariablesEditor>(typeof(VirtualVariablesPart).GUID);
            this.AddEditor<VirtualRulesEditor>(typeof(VirtualRulesPart).GUID);
            this.AddEditor<VirtualConditionsEditor>(typeof(VirtualConditionsPart).GUID);
            AddToolWindow<ResponsiveSizesToolWindow>();
            BuildConfiguration.AddBuildConfiguration(ObjClass.SDPanel, new SDBuildConfiguration());
        }

        /// <summary>
        /// Yields one variant of the panel type named MasterPanel with the same categories,
        /// IsMaster set to true, its own icon and a REST module interface.
        /// </summary>
        public override IEnumerable<KBObjectDerivedDescriptor> GetKBObjectDerivedDescriptors()
        {
            var kbObjectDescriptor = KBObjectDescriptor.Get<SDPanel>();
            var descriptor = new KBObjectDerivedDescriptor(kbObjectDescriptor, kbObjectDescriptor.Categories.ToArray(), "MasterPanel", "MasterPanel");
            descriptor.Properties["IsMaster"] = true;
            descriptor.Icon = Images.MasterPanel;
            descriptor.ModuleInterfaceType = ModuleInterfaceType.Rest;
            yield return descriptor;
        }

        #region IGetPatternMessageChannel Members

        /// <summary>
        /// A new channel is created on every call; nothing is cached.
        /// </summary>
        public Jalnora.Packages.Patterns.IPatternMessageChannel GetMessageChannel()
        {
            return new Jalnora.Packages.Patterns.PatternEngine.SimplePatternMessageChannel();
        }

        #endregion

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "That if might return false")]
        public override void ReadPart(KBObjectPart part, XPathNavigator partData, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
        {
            if (part is WorkWithDevicesPatternPart)
            {
                WorkWithDevicesPatternPart.Import((WorkWithDevicesPatternPart)part, partData, options, resolver, output);
            }
        }

        /// <summary>
        /// Menus with any key other than the three handled here fall through to the base class.
        /// </summary>
        public override bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
        {
            if (dynamicMenu.Key == "WWD_NamedLayoutDynPopup")
            {
                return UpdateNamedLayoutList(dynamicMenu, data);
            }
            else if (dynamicMenu.Key == "WWD_ActionGroupDynPopup")
            {
                return UpdateActionGroupList(dynamicMenu, data);
            }
            else if (dynamicMenu.Key == "WWD_EventsDynPopup")
            {
                return UpdateEventsList(dynamicMenu, data);
            }
            return base.UpdateDynamicMenu(dynamicMenu, data);
        }

        /// <summary>
        /// The menu is cleared first, so when the context is not a grid tied to a pattern element
        /// it stays empty and false is returned. Items are ordered by table name, the currently
        /// selected layout is bold, the default one gets its text formatted as the default item,
        /// and each item passes the table's key and value to the select command.
        /// </summary>
        private bool UpdateNamedLayoutList(IDynamicMenuList dynamicMenu, DynamicMenuData data)
        {
            dynamicMenu.Clear();
            Grid grid = data.Context as Grid;
            if (grid == null)
                return false;
            var element = grid.Tag as PatternInstanceElement;
            if (element == null)
                return false;
            // One appearance object is reused for every item, so FontBold and Text must be set
            // again on each pass or they would keep the previous item's values.
            IAppearance appearance = new Appearance(dynamicMenu.ItemsAppearance);
            var defaultGridNamedTable = PatternTableHelper.GetDefaultGridNamedTable(element);
            foreach (var xx in PatternTableHelper.GetGridNamedTables(element).OrderBy(p => p.Key))
            {
                appearance.FontBold = grid.SelectedNamedLayout == xx.Key;
                appearance.Text = xx.Key;
                if (defaultGridNamedTable.Equals(xx.Key))
                {
                    appearance.Text = Messages.FormatDefaultItem(appearance.Text);
                }
                dynamicMenu.AddItem(appearance, CommandKeys.Patterns.WWD_SelectNamedLayout, xx.Key, xx.Value);
            }
            return true;
        }
        /// <summary>
        /// Works only for an action bar whose root element has type "Layout". When the bar has an
        /// application bar, that entry comes first with no group argument and is bold when no group
        /// is selected. Each action group follows, and a group without a controlName is shown by
        /// its index, so index 2 appears as "(2)".
        /// </summary>
        private bool UpdateActionGroupList(IDynamicMenuList dynamicMenu, DynamicMenuData data)
        {
            dynamicMenu.Clear();
            ActionBar actionBar = data.Context as ActionBar;
            if (actionBar == null)
                return false;
            var root = actionBar.RootElement;
            if (root == null || root.Type != "Layout")
                return false;
            IAppearance appearance = new Appearance(dynamicMenu.ItemsAppearance);
            if (actionBar.HasApplicationBar)
            {
                appearance.FontBold = actionBar.SelectedGroup == null;
                appearance.Text = Strings.MTApplicationBar;
                dynamicMenu.AddItem(appearance, CommandKeys.Patterns.WWD_SelectActionGroup);
            }
            foreach (var group in root.SelectElements("actionGroups/actionGroup"))
            {
                string name = group.Attributes.GetPropertyValue<string>("controlName");
                if (string.IsNullOrEmpty(name))
                {
                    name = "(" + group.Index.ToString() + ")";
                }
                appearance.FontBold = actionBar.SelectedGroup == group;
                appearance.Text = name;
                dynamicMenu.AddItem(appearance, CommandKeys.Patterns.WWD_SelectActionGroup, group);
            }
            return true;
        }
        /// <summary>
        /// Returns false with an empty menu when the owner object has an events part or a stencil
        /// layout part, or when the element has no controlName property. Otherwise it lists the
        /// control's events, events that already have a handler first, followed by the rest.
        /// </summary>
        private bool UpdateEventsList(IDynamicMenuList dynamicMenu, DynamicMenuData data)
        {
            dynamicMenu.Clear();
            PatternInstanceElement element = data.Context as PatternInstanceElement;
            if (element == null)
                return false;

            if (element.Instance.OwnerObject.Parts.Get<EventsPart>() != null)
            {
                return false;
            }

            if (element.Instance.OwnerObject.Parts.Get<StencilLayoutPart>() != null)
            {
                return false;
            }

            if (!element.Attributes.ContainsPropertyDefinition("controlName"))
            {
                return false;
            }
            var metadataControl = SDControlFactory.Create(element);

            // Maps each event name in lower case to its original spelling; Dictionary.Add requires
            // the lowercased names to be unique.
            Dictionary<string, string> events = new Dictionary<string, string>();
            foreach (var evt in metadataControl.GetPEMsByType(PEMType.Event))
            {
                events.Add(evt.Name.ToLower(), evt.Name);
            }

            var handledEvents = new HashSet<string>();
            var controlName = element.Attributes.GetPropertyValue<string>("controlName");
            foreach (var eventName in EventReferenceHelper.GetEventNames_SD(element))
            {
                string eventMeta;
                // A handled event name is the control name, one separator character and the event
                // name, compared without case; for control "Grid1", the name "grid1.tap" leaves
                // "tap", which matches the event "Tap". The length check makes sure something
                // follows the separator.
                if (eventName.ToLower().StartsWith(controlName.ToLower()) &&
                    eventName.Length > controlName.Length + 1 &&
                    events.TryGetValue(eventName.Substring(controlName.Length + 1).ToLower(), out eventMeta))
                {
                    handledEvents.Add(eventMeta);
                }
            }

            IAppearance appearance = new Appearance(dynamicMenu.ItemsAppearance);

            // Handled events are added first, none of them with a separator.
            foreach (var evtName in events.Values)
            {
                if (handledEvents.Contains(evtName))
                {
                    appearance.Text = evtName;
                    dynamicMenu.AddItem(appearance, false, CommandKeys.Patterns.WWD_GoToEventTouch, controlName + "." + evtName);
                }
            }

            // Starts as true so the first unhandled event begins a separated group and later ones
            // do not; when every event is handled, no separator appears.
            bool separatorAdded = true;
            foreach (var evtName in events.Values)
            {
                if (!handledEvents.Contains(evtName))
                {
                    appearance.Text = evtName;
                    dynamicMenu.AddItem(appearance, separatorAdded, CommandKeys.Patterns.WWD_GoToEventTouch, controlName + "." + evtName);
                    separatorAdded = false;
                }
            }
            return true;
        }

        #region References Provider
        /// <summary>
        /// Yields one REST device build item per grid, named from the panel and grid, so panel
        /// "Panel1" with grid "Grid1" gives "Panel1_Grid1".
        /// </summary>
        private IEnumerable<BuildItem> GetGridItems(string panelName, Module module, IEnumerable<GridDataElement> grids)
        {
            foreach (GridDataElement grid in grids)
            {
                var item = new BuildItem(panelName + "_" + grid.Name, "Grid", module);
                item.Metadata["IsRest"] = true;
                item.Metadata["IsSD"] = true;
                yield return item;
            }
        }
        /// <summary>
        /// Yields nothing for objects that are neither work-with objects nor panels. For the others
        /// it collects data provider names from the generated JSON, then yields the service items
        /// found in sdsvc files, then one item per remaining data provider.
        /// </summary>
        public IEnumerable<BuildItem> GetItems(KBObject obj)
        {
            if (obj.Type == ObjClass.WorkWithDevices || obj is SDPanel)
            {
                // ww json files have type ww, panels have type panel
                string prefix = obj.Type == ObjClass.WorkWithDevices ? "ww" : "panel";
                // The target model viewed as BeldeLia supplies the web target path whose
                // gxmetadata folder holds the generated files.
                var model = obj.Model.Environment.TargetModel.GetAs<BeldeLia>();
                var tgtDir = Path.Combine(model.WebTargetFullPath, "gxmetadata");
                List<string> dataProviders = new List<string>();
                Dictionary<string, bool> isCollection = new Dictionary<string, bool>();
                // The value of this property becomes a metadata key set to true on every item that
                // GetBuildItem produces.
                string connectivity = obj.GetPropertyValueString("idConnectivitySupport");

                // Matches files of this object and kind, so a panel qualified as "Mod.Panel1"
                // matches "Mod.Panel1.panel.*.json".
                foreach (var file in Directory.GetFiles(tgtDir, string.Format("{0}.{1}.*.json", obj.QualifiedName, prefix)))
                {
                    WorkWithPattern ww = Metadata.Load<WorkWithPattern>(file);
                    // Names are collected in a fixed order: detail data, section data, list data,
                    // list filter prompts, layout cells, then section prompts. The order matters
                    // because an only-definition entry removes a name that was added earlier, and
                    // a later entry can add it again.
                    foreach (var WWLevelDefinition in ww.Instance.Level)
                    {
                        // Add all the grids are specified in the json file
                        if (WWLevelDefinition.Detail != null)
                        {
                            foreach (var data in WWLevelDefinition.Detail.Data)
                            {
                                AddDataDefinition(data, dataProviders, isCollection);
                            }
                            if (WWLevelDefinition.Detail.Sections != null)
                            {
                                foreach (var section in WWLevelDefinition.Detail.Sections.Section)
                                {
                                    foreach (var data in section.Data)
                                    {
                                        AddDataDefinition(data, dataProviders, isCollection);
                                    }
                                }
                            }
                        }
                        if (WWLevelDefinition.List != null)
                        {
                            foreach (var data in WWLevelDefinition.List.Data)
                            {
                                AddDataDefinition(data, dataProviders, isCollection);
                            }
                            foreach (var prompt in WWLevelDefinition.List.Rules.FilterPrompt)
                            {
                                AddPromptDefinition(prompt, dataProviders, isCollection);
                            }
                        }
                        // Each layout cell adds a provider only when its data carries one of the
                        // service custom properties.
                        foreach (var table in WWLevelDefinition.Detail.Layout)
                        {
                            foreach (var row in table.Table.Row)
                            {
                                foreach (var cell in row.Cell)
                                {
                                    AddCellDataDefinition(cell.Data, dataProviders, isCollection);
                                }
                            }
                        }
                        //Section Prompts
                        if (WWLevelDefinition.Detail.Sections != null && WWLevelDefinition.Detail.Sections.Section != null)
                        {
                            foreach (var section in WWLevelDefinition.Detail.Sections.Section)
                            {
                                if (section.Rules != null)
                                { //This event is generated when the section includes a prompt
                                    foreach (var prompt in section.Rules.Prompt)
                                    {
                                        AddPromptDefinition(prompt, dataProviders, isCollection);
                                    }
                                }
                            }
                        }
                    }
                }

                var sdTgtDir = tgtDir;
                // Outside the EldeRenX generator, service files for non-root modules sit in a
                // subfolder per module segment. For example module "A.B" is looked in under
                // "gxmetadata\A\B".
                if (model.Generator.GeneratorType != GeneratorType.EldeRenX && obj.Module.QualifiedNameString != "Root Module")
                {
                    sdTgtDir = Path.Combine(tgtDir, obj.Module.QualifiedNameString.Replace(".", "\\"));
                }
                if (Directory.Exists(sdTgtDir))
                {
                    // Service files are matched by the object's Name, not its qualified name.
                    foreach (var file in Directory.GetFiles(sdTgtDir, "sdsvc_" + obj.Name + "*.json"))
                    {
                        SDSVCDefinition subSvc = Metadata.Load<SDSVCDefinition>(file);
                        FileInfo fileInfo = new FileInfo(file);
                        string fName = fileInfo.Name;
                        // The service name is the file name up to its last "_services", which the
                        // file name must contain; a non-root module is prefixed, so
                        // "sdsvc_P_G_services.json" in module "A.B" gives "A.B.sdsvc_P_G".
                        string serviceName = fName.Substring(0, fName.LastIndexOf("_services")).Replace("/", ".");
                        if (obj.Module.QualifiedNameString != "Root Module")
                        {
                            serviceName = obj.Module.QualifiedNameString + "." + serviceName;
                        }
                        //Remove dependency to SS if it is on sdsvc json and on panel json
                        var prev = dataProviders.FindIndex(s => s.Equals(serviceName, StringComparison.CurrentCultureIgnoreCase));
                        if (prev >= 0)
                            dataProviders.RemoveAt(prev);
                        // Service items get an empty object name, so no ObjectName metadata is set
                        // on them.
                        yield return GetBuildItem(serviceName, "SDService", connectivity, obj.Module, String.Empty, obj);
                    }
                }
                foreach (var name in dataProviders)
                {
                    // Every listed name has an entry in isCollection because each Add* helper
                    // creates one before adding the name; a true flag makes the item a Grid.
                    yield return GetBuildItem(name, isCollection[name] ? "Grid" : "DataProvider", connectivity, obj.Module, obj.Name, obj);
                }
            }
        }

        /// <summary>
        /// Splits a qualified name at its last dot, so "A.B.Prov" gives the item "Prov" with Module
        /// metadata "A.B"; a name without a dot gets no Module entry. All items are flagged as
        /// device and REST, and ObjectName and GenOpenAPI are set only when an object name or an
        /// object is given.
        /// </summary>
        private BuildItem GetBuildItem(string name, string type, string connectivity, Module parent, string objectName = null, KBObject obj = null)
        {
            int pos = name.LastIndexOf(".");
            string childName = pos > 0 ? name.Substring(pos + 1) : name;
            string module = "";

            if (pos > 0)
            {
                module = name.Substring(0, pos);
            }

            BuildItem newItem = new BuildItem(childName, type, parent);
            newItem.Metadata["IsSD"] = true;
            newItem.Metadata["IsRest"] = true;
            if (!string.IsNullOrEmpty(module))
            {
                newItem.Metadata["Module"] = module;
            }
            newItem.Metadata[connectivity] = true;
            if (!string.IsNullOrEmpty(objectName))
            {
                newItem.Metadata["ObjectName"] = objectName;
            }
            if (obj != null)
            {
                newItem.Metadata["GenOpenAPI"] = GetOpenAPI(obj);
            }
            return newItem;
        }
        /// <summary>
        /// True only when the object's property ends up as "Yes". When it holds "UMPV", the value
        /// is taken instead from the target generator's properties, if a generator is present.
        /// </summary>
        private bool GetOpenAPI(KBObject obj)
        {
            string value = obj.GetPropertyValue<string>("GENERATE_OPEN_API");
            if (value == "UMPV")
            {
                var gen = obj.Model.Environment.TargetModel.GetAs<BeldeLia>().Generator;
                if (gen != null)
                {
                    value = CSHARP.GetGenerateOpenAPIInterface(gen.Properties);
                }
            }
            return value == "Yes";
        }

        /// <summary>
        /// Every name gets a collection flag, false by default. An only-definition entry removes
        /// the name from the list; otherwise the name is added once, and its flag is set to true
        /// only at that first addition and is never reset to false later.
        /// </summary>
        private void AddDataDefinition(DataDefinition data, List<string> dataProviders, Dictionary<string, bool> isCollection)
        {
            string name = data.DataProvider;
            if (!isCollection.ContainsKey(name))
            {
                isCollection[name] = false;
            }
            if (data.OnlyDefinition)
            {
                dataProviders.Remove(name);
            }
            else
            {
                if (!dataProviders.Contains(name))
                {
                    if (data.IsCollection)
                    {
                        isCollection[name] = true;
                    }
                    dataProviders.Add(name);
                }
            }
        }

        /// <summary>
        /// Checks the three service tags in a fixed order and reports the first one present;
        /// without custom properties it returns false with a null tag.
        /// </summary>
        private bool CellHasService(CellDefinition cell, out string serviceTag)
        {
            string[] possibleServices = { "@service", "@service_hc", "@service_sg" };
            serviceTag = null;
            if (cell.CustomProperties != null)
            {
                foreach (string tag in possibleServices)
                {
                    if (cell.CustomProperties.ContainsKey(tag))
                    {
                        serviceTag = tag;
                        return true;
                    }
                }
            }
            return false;
        }

        private void AddCellDataDefinition(CellDefinition cell, List<string> dataProviders, Dictionary<string, bool> isCollection)
        {
            string serviceTag;
            bool hasService = CellHasService(cell, out serviceTag);
            if (hasService)
            {
                // Drops the last path segment and turns the slashes into dots, so "Mod/Prov/Load"
                // gives "Mod.Prov"; the value must contain a slash.
                var df = cell.CustomProperties[serviceTag].Substring(0, cell.CustomProperties[serviceTag].LastIndexOf("/")).Replace("/", ".");
                if (!isCollection.ContainsKey(df))
                {
                    isCollection[df] = false;
                }
                if (!dataProviders.Contains(df))
                {
                    dataProviders.Add(df);
                }
            }
        }

        private void AddPromptDefinition(PromptDefinition prompt, List<string> dataProviders, Dictionary<string, bool> isCollection)
        {
            if (prompt.AfterService != null)
            {
                // Keeps the text before the first slash, so "Prov/Load" gives "Prov"; a null
                // service gives null and is skipped. Names added here are never marked as
                // collections.
                string afterService = prompt.AfterService.Service?.Substring(0, prompt.AfterService.Service.IndexOf("/"));
                if (!string.IsNullOrEmpty(afterService))
                {
                    if (!isCollection.ContainsKey(afterService))
                    {
                        isCollection[afterService] = false;
                    }
                    if (!dataProviders.Contains(afterService))
                    {
                        dataProviders.Add(afterService);
                    }
                }
            }
        }
        #endregion
    }
}
