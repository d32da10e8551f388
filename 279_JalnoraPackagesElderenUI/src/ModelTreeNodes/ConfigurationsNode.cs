/*
 * Builds the environment part of the model tree: a version root whose children are the working
 * environment's models, a separate KB root, and one configuration node per model. Each
 * ConfigurationNode holds its model weakly and builds, in order, a backend generators node, a
 * frontend node and a deployment units node. The frontend node is the full one when the model has
 * a WebJavaScript generator and a placeholder otherwise. The generator nodes show generator
 * properties filtered by category name and save through the owning model entity. Setting
 * ActiveConfiguration makes a model the user's target, saves the user and notifies the build
 * service.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    /// <summary>
    /// Root for the working environment's version; it lists every model of that environment as a
    /// ConfigurationNode.
    /// </summary>
    public class ConfigurationsNode : VirtualNode
    {
        /// <summary>
        /// Reads the current model at construction, so one must be set. The icon is the
        /// frozen-version image when that model is read-only and the plain version image otherwise.
        /// </summary>
        public ConfigurationsNode()
            : base(UIServices.KB.CurrentModel.Name, UIServices.KB.CurrentModel.IsReadOnly ? Icons.FrozenVersion : Icons.Version)
        {
        }

        public override string Text
        {
            // The text shown is the working environment's version name, read on every get, not the
            // model name given to the base constructor.
            get { return UIServices.KB.WorkingEnvironment.VersionName; }
            protected set { base.Text = value; }
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.IxroRen;
            // Same context menu key as ConfigurationNode, under the IxroRen package.
            key = "EnvironmentContext";

            return true;
        }

        protected override void ReloadNodes(List<Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
        {
            // Children follow the order of the environment's models. Each is flagged active when
            // its Id equals the target model's Id, and that flag picks its starting icon.
            foreach (Jalnora.Architecture.Common.Objects.KBModel cfg in UIServices.KB.WorkingEnvironment.Models)
            {
                nodes.Add(new ConfigurationNode(cfg, UIServices.KB.WorkingEnvironment.TargetModel.Id == cfg.Id));
            }
        }

        public override object Data
        {
            get
            {
                // The grid data is the current model, while the text comes from the working
                // environment.
                return UIServices.KB.CurrentModel;
            }
        }
    }

    /// <summary>
    /// Separate root for the KB: the text is the current KB's name and the data is its properties,
    /// both read on every access, with the KB folder icon for both selected and unselected states.
    /// </summary>
    public class KBConfigurationNode : AbstractNode
    {
        public KBConfigurationNode() { this.SelectedIcon = this.UnselectedIcon = Jalnora.Architecture.Common.Resources.Icons.FolderKB; }
        public override object Data { get { return UIServices.KB.CurrentKB.Properties; } }
        public override string Text { get { return UIServices.KB.CurrentKB.Name; } }
        public override bool IsRoot { get { return true; } }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.IxroRen;
            key = "KBConfigurationContext";

            return true;
        }

    }

    /// <summary>
    /// Node for one model of the environment, holding it through a weak reference so the tree alone
    /// doesn't keep it alive. Members that use TryGetTarget skip their work once the model is
    /// collected.
    /// </summary>
    public class ConfigurationNode : VirtualNode
    {
        /// <summary>
        /// Backend folder: the base generator children minus frontend ones, followed by a
        /// data-stores node and a Services properties node.
        /// </summary>
        private class BackendGeneratorsNode : GeneratorsNode
        {
            public BackendGeneratorsNode(Jalnora.Architecture.Common.Objects.KBModel model)
                : base(model)
            {
            }
            protected override bool FilterNode(Jalnora.Elderen.Common.Entities.GxGenerator obj)
            {
                // Any generator with UIType Frontend gives true here whatever the base rule says;
                // every other generator gets the base result.
                return obj.UIType == Jalnora.Elderen.Common.Entities.UIType.Frontend || base.FilterNode(obj);
            }

            protected override void ReloadNodes(List<Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
            {
                // Base children come first. The two extra nodes are appended only while the weakly
                // held model still exists, so a collected model leaves just the base list.
                base.ReloadNodes(nodes);

                Jalnora.Architecture.Common.Objects.KBModel model;
                if (m_Model.TryGetTarget(out model))
                {
                    Jalnora.Architecture.UI.Framework.Controls.IModelTreeNode serverData = new ExtendedDataStoresNode(model);
                    nodes.Add(serverData);

                    // Shows only the "Services" category of the model's BeldeLia generator, titled
                    // and iconed as services, and saved through that generator's model.
                    Jalnora.Architecture.UI.Framework.Controls.IModelTreeNode services = new FilteredPropertiesByCategoryNode(model.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator, "Services", Messages.ServicesNodeName, Jalnora.Elderen.Common.Resources.Images.service);
                    nodes.Add(services);
                }
            }

            public override string Text
            {
                get
                {
                    return Messages.BackendNodeName;
                }
            }

            /// <summary>
            /// Data stores node whose grid data is the "Data Access Information" category of the
            /// model's BeldeLia generator instead of the base data; saving wraps the model entity.
            /// </summary>
            private class ExtendedDataStoresNode : DataStoresNode
            {
                private readonly Jalnora.Common.Properties.CustomPropertiesByCategory m_Data;

                public ExtendedDataStoresNode(Jalnora.Architecture.Common.Objects.KBModel model) : base(model)
                {
                    // The category view is created once here, so it stays bound to the generator
                    // the model had at construction.
                    m_Data = Jalnora.Common.Properties.CustomPropertiesByCategory.Create(model.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator, "Data Access Information");
                }

                public override object Data
                {
                    get
                    {
                        return m_Data;
                    }
                }

                public override Architecture.UI.Framework.Controls.ISaveableNodeData DataToSave
                {
                    get
                    {
                        return new Architecture.UI.Framework.Controls.SaveableEntityWraper(m_Model.GetTarget());
                    }
                }
            }


            /// <summary>
            /// Virtual node showing one named category of a generator's properties, with no context
            /// menu: GetContextMenu returns false with an empty key and package.
            /// </summary>
            private class FilteredPropertiesByCategoryNode : Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes.VirtualNode
            {
                private readonly Udm.Framework.Entity m_ToSave;
                private readonly Jalnora.Common.Properties.CustomPropertiesByCategory m_Data;

                public FilteredPropertiesByCategoryNode(Jalnora.Elderen.Common.Entities.GxGenerator generator, string cateogry, string text, System.Drawing.Icon icon)
                    : base(text, icon, icon, false)
                {
                    // Edits to the category view are saved by wrapping the generator's model
                    // entity, which is captured here, not the view itself.
                    m_ToSave = generator.Model;
                    m_Data = Jalnora.Common.Properties.CustomPropertiesByCategory.Create(generator, cateogry);
                }    

                public override object Data
                {
                    get
                    {
                        return m_Data;
                    }
                }

                public override Jalnora.Architecture.UI.Framework.Controls.ISaveableNodeData DataToSave
                {
                    get
                    {
                        return new Jalnora.Architecture.UI.Framework.Controls.SaveableEntityWraper(m_ToSave);
                    }
                }

                public override bool GetContextMenu(out Guid package, out string key)
                {
                    key = string.Empty;
                    package = Guid.Empty;
                    return false;
                }
            }
        }

        /// <summary>
        /// Frontend folder over the model's WebJavaScript generator; each of its children decides
        /// its own visibility.
        /// </summary>
        private class FrontendGeneratorsNode : GeneratorNode
        {
            /// <summary>
            /// Grid object merging two property sources: the child generator's own properties and
            /// the platform category of the frontend generator. The attribute hands its type
            /// description to the multiple-extender provider, and the interface members below
            /// supply the two sources.
            /// </summary>
            [System.ComponentModel.TypeDescriptionProvider(typeof(Jalnora.Common.Properties.ExtenderMultipleTypeDescriptionProvider<CombinedProperties>))]
            private class CombinedProperties : Jalnora.Common.Properties.IExtendsPropertiesMultiple, Jalnora.Common.Properties.IDescriptive, Jalnora.Common.Properties.IHasDependantNotifier, Jalnora.Architecture.Common.Objects.IModelable
            {
                private readonly Jalnora.Elderen.Common.Entities.GxGenerator m_FrontendChildGen;
                private readonly string m_FriendlyName;
                private readonly Jalnora.Common.Properties.CustomPropertiesByCategory m_FrontendFiltered;

                public CombinedProperties(Jalnora.Elderen.Common.Entities.GxGenerator frontendGen, Jalnora.Elderen.Common.Entities.GxGenerator frontendChildGen, string friendlyName)
                {
                    m_FrontendChildGen = frontendChildGen;
                    m_FriendlyName = friendlyName;
                    // The category depends on the child's generator type. A type other than iOS,
                    // iPhone or Android makes construction throw ArgumentOutOfRangeException.
                    m_FrontendFiltered = Jalnora.Common.Properties.CustomPropertiesByCategory.Create(frontendGen, FrontendChildCategory(frontendChildGen.GeneratorType));
                }

                #region IModelable Members

                /// <summary>
                /// Model, type and read-only state come from the child generator, and the
                /// description is the friendly name; Browsable(false) hides all of them from the
                /// grid.
                /// </summary>
                [System.ComponentModel.Browsable(false)]
                Jalnora.Architecture.Common.Objects.KBModel Jalnora.Architecture.Common.Objects.IModelable.Model { get { return m_FrontendChildGen.Model; } }

                #endregion

                #region IDescriptive Members

                [System.ComponentModel.Browsable(false)]
                string Jalnora.Common.Properties.IDescriptive.Type { get { return m_FrontendChildGen.Type; } }

                [System.ComponentModel.Browsable(false)]
                string Jalnora.Common.Properties.IDescriptive.Description { get { return m_FriendlyName; } }

                [System.ComponentModel.Browsable(false)]
                bool Jalnora.Common.Properties.IDescriptive.IsReadOnly { get { return m_FrontendChildGen.IsReadOnly; } }

                #endregion

                #region IExtendsPropertiesMultiple Members

                /// <summary>
                /// Yields exactly two descriptors, in order: the child generator's extender, then
                /// the extended descriptor of the filtered frontend category.
                /// </summary>
                System.Collections.Generic.IEnumerable<System.ComponentModel.ICustomTypeDescriptor> Jalnora.Common.Properties.IExtendsPropertiesMultiple.GetPropertiesExtenders()
                {
                    yield return m_FrontendChildGen.GetPropertiesExtender();
                    yield return System.ComponentModel.TypeDescriptor.GetProvider(m_FrontendFiltered).GetExtendedTypeDescriptor(m_FrontendFiltered);
                }


                #endregion

                #region IHasDependantNotifier Members

                event Jalnora.Common.Properties.PropertyCauseDependantValidation Jalnora.Common.Properties.IHasDependantNotifier.OnHasDependant
                {
                    // Handlers are attached to both sources, so a dependant validation raised by
                    // either one reaches the same listener; remove detaches from both in the same
                    // way.
                    add
                    {
                        m_FrontendChildGen.OnHasDependant += value;
                        m_FrontendFiltered.OnHasDependant += value;
                    }
                    remove
                    {
                        m_FrontendChildGen.OnHasDependant -= value;
                        m_FrontendFiltered.OnHasDependant -= value;
                    }
                }

                event EventHandler Jalnora.Common.Properties.IHasDependantNotifier.OnFullDependant
                {
                    add
                    {
                        m_FrontendChildGen.OnFullDependant += value;
                        m_FrontendFiltered.OnFullDependant += value;
                    }
                    remove
                    {
                        m_FrontendChildGen.OnFullDependant -= value;
                        m_FrontendFiltered.OnFullDependant -= value;
                    }
                }

                #endregion

                /// <summary>
                /// Example: iOS and iPhone both map to "Apple Specific", Android maps to "Android
                /// Specific", and every other type throws.
                /// </summary>
                private static string FrontendChildCategory(Jalnora.Elderen.Common.Entities.GeneratorType childType)
                {
                    switch (childType)
                    {
                        case Jalnora.Elderen.Common.Entities.GeneratorType.iOS:
                        case Jalnora.Elderen.Common.Entities.GeneratorType.iPhone:
                            return "Apple Specific";
                        case Jalnora.Elderen.Common.Entities.GeneratorType.Android:
                            return "Android Specific";
                        default:
                            throw new ArgumentOutOfRangeException("childType", childType, "Unrecognized generator type");
                    }
                }
            }

            /// <summary>
            /// Node for one frontend child generator, titled with the friendly name of its
            /// generator definition and showing CombinedProperties in the grid.
            /// </summary>
            private class FrontendGeneratorNode : GeneratorNode
            {
                private readonly CombinedProperties m_Data;
                private readonly string m_FriendlyName;

                public FrontendGeneratorNode(Jalnora.Elderen.Common.Entities.GxGenerator frontendGen, Jalnora.Elderen.Common.Entities.GxGenerator frontendChildGen)
                    : base(frontendChildGen)
                {
                    m_FriendlyName = Jalnora.Elderen.Common.ModelParts.ModelDefinitionsManager.GetGeneratorDefinition(frontendChildGen.Generator).FriendlyName;
                    m_Data = new CombinedProperties(frontendGen, frontendChildGen, m_FriendlyName);
                }

                public override object Data
                {
                    get { return m_Data; }
                }

                public override bool Visible
                {
                    get
                    {
                        // Visibility is decided by the generator helper for this node's generator,
                        // so disabled frontend generators stay in the list but are hidden.
                        return Jalnora.Elderen.Common.Helpers.GeneratorHelper.IsFrontendGeneratorEnabled(m_Object);
                    }
                }

                public override string Text
                {
                    get
                    {
                        return m_FriendlyName;
                    }
                }
            }

            /// <summary>
            /// Node for one generator extension: for an extension named X it is titled "Web (X)"
            /// and shows the "X Specific" category of the frontend generator, saving through that
            /// generator's model.
            /// </summary>
            private class FrontendGeneratorExtensionNode : Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes.VirtualNode
            {
                private readonly Jalnora.Elderen.Common.Entities.GxGenerator m_FrontendGen;
                private readonly Jalnora.Packages.Generators.GeneratorExtension m_Extension;
                private readonly Jalnora.Common.Properties.CustomPropertiesByCategory m_Data;

                public FrontendGeneratorExtensionNode(Jalnora.Elderen.Common.Entities.GxGenerator frontendGen, Jalnora.Packages.Generators.GeneratorExtension extension)
                    : base("Web (" + extension.Name + ")", extension.Icon)
                {
                    m_FrontendGen = frontendGen;
                    m_Extension = extension;
                    m_Data = Jalnora.Common.Properties.CustomPropertiesByCategory.Create(m_FrontendGen, m_Extension.Name + " Specific");
                }

                public override object Data
                {
                    get { return m_Data; }
                }

                public override Jalnora.Architecture.UI.Framework.Controls.ISaveableNodeData DataToSave
                {
                    get { return new Jalnora.Architecture.UI.Framework.Controls.SaveableEntityWraper(m_FrontendGen.Model); }
                }

                public override bool Visible
                {
                    get
                    {
                        // Shown only while the frontend generator's boolean property, whose name
                        // the extension supplies, is true.
                        bool flag = m_FrontendGen.Properties.GetPropertyValue<bool>(m_Extension.EnablePropertyName);
                        return flag;
                    }
                }

                public override bool GetContextMenu(out Guid package, out string key)
                {
                    package = Guid.Empty;
                    key = string.Empty;
                    return false;
                }
            }

            public FrontendGeneratorsNode(Jalnora.Elderen.Common.Entities.GxGenerator frontendGen)
                : base(frontendGen, true)
            {
            }

            protected override void ReloadNodes(List<Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
            {
                // m_Object is the generator this folder was built over; with no model the folder
                // has no children.
                Jalnora.Architecture.Common.Objects.KBModel model = m_Object.Model;
                if (model == null)
                    return;

                Jalnora.Elderen.Common.BeldeLia beldeLia = model.GetAs<Jalnora.Elderen.Common.BeldeLia>();

                // Children in order: the default web node, every frontend generator except
                // WebJavaScript (the one this folder already stands for), then one node per
                // registered generator extension.
                nodes.Add(new FrontendGeneratorWebDefaultNode(beldeLia.Generator));
                nodes.AddRange(beldeLia.Generators.Where(gen => gen.UIType == Jalnora.Elderen.Common.Entities.UIType.Frontend)
                    .Where(gen => gen.GeneratorType != Jalnora.Elderen.Common.Entities.GeneratorType.WebJavaScript)
                    .Select(gen => new FrontendGeneratorNode(m_Object, gen))
                    );
                nodes.AddRange(Jalnora.Elderen.Common.ModelParts.GeneratorDefinitionFactory.GeneratorsExtension
                    .Select(ext => new FrontendGeneratorExtensionNode(m_Object, ext))
                    );
            }

            public override string Text
            {
                get
                {
                    return Jalnora.Packages.Elderen.UI.Resources.Messages.FrontendNodeName;
                }
            }
        }

        /// <summary>
        /// Shows the "User interface" category of the model's BeldeLia generator and saves through
        /// its model. It is visible only when that generator's UIType is WebOnly.
        /// </summary>
        private class FrontendGeneratorWebDefaultNode : VirtualNode
        {
            private readonly Jalnora.Common.Properties.CustomPropertiesByCategory m_Data;
            private readonly Jalnora.Elderen.Common.Entities.GxGenerator m_Generator;

            public FrontendGeneratorWebDefaultNode(Jalnora.Elderen.Common.Entities.GxGenerator generator)
                : base(GetGeneratorText(generator), Jalnora.Elderen.Common.Entities.GxGenerator.GetIcon(generator.Generator))
            {
                m_Generator = generator;
                m_Data = Jalnora.Common.Properties.CustomPropertiesByCategory.Create(generator, "User interface");
            }

            private static string GetGeneratorText(Jalnora.Elderen.Common.Entities.GxGenerator generator)
            {
                // The title takes the friendly name of the language defined for the generator's
                // definition; a language named L gives "Web (L)".
                var def = Jalnora.Elderen.Common.ModelParts.ModelDefinitionsManager.GetLanguageFor(Jalnora.Elderen.Common.ModelParts.ModelDefinitionsManager.GetGeneratorDefinition(generator.Generator));
                return "Web (" + def.FriendlyName + ")";
            }

            public override object Data
            {
                get { return m_Data; }
            }

            public override Jalnora.Architecture.UI.Framework.Controls.ISaveableNodeData DataToSave
            {
                get { return new Jalnora.Architecture.UI.Framework.Controls.SaveableEntityWraper(m_Generator.Model); }
            }

            public override bool Visible
            {
                get
                {
                    return m_Generator.UIType == Jalnora.Elderen.Common.Entities.UIType.WebOnly;
                }
            }

            public override bool GetContextMenu(out Guid package, out string key)
            {
                package = Guid.Empty;
                key = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Placeholder frontend folder used when the model has no WebJavaScript generator. It
        /// carries that generator type's icon and holds the default web node.
        /// </summary>
        private class VoidFrontendGeneratorNode : VirtualNode
        {
            Jalnora.Architecture.Common.Objects.KBModel m_Model;

            public VoidFrontendGeneratorNode(Jalnora.Architecture.Common.Objects.KBModel model)
                : base(Jalnora.Packages.Elderen.UI.Resources.Messages.FrontendNodeName, Jalnora.Elderen.Common.Entities.GxGenerator.GetIcon((int)Jalnora.Elderen.Common.Entities.GeneratorType.WebJavaScript))
            {
                m_Model = model;
            }

            protected override void ReloadNodes(List<Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
            {
                base.ReloadNodes(nodes);

                nodes.Add(new FrontendGeneratorWebDefaultNode(m_Model.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator));
            }

            public override bool Visible
            {
                get
                {
                    // Visible only when at least one child is visible; with no visible child the
                    // whole frontend folder is hidden.
                    return Nodes.Any(child => child.Visible);
                }
            }

            public override bool GetContextMenu(out Guid package, out string key)
            {
                package = Guid.Empty;
                key = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Starting flag from the constructor, later replaced by the ActiveConfiguration setter.
        /// </summary>
        bool activeConfiguration;
        readonly System.WeakReference<Jalnora.Architecture.Common.Objects.KBModel> m_Model;

        public ConfigurationNode(Jalnora.Architecture.Common.Objects.KBModel model, bool active)
            : this(model, active, model.Name)
        {
        }

        /// <summary>
        /// The starting icon follows the active flag; SelectedIcon later computes and caches its
        /// own choice.
        /// </summary>
        protected ConfigurationNode(Jalnora.Architecture.Common.Objects.KBModel model, bool active, string text)
            : base(text, active ? Jalnora.Elderen.UI.Resources.Images.EnvironmentActiveConfiguration : Jalnora.Elderen.UI.Resources.Images.EnvironmentPausedConfiguration)
        {
            m_Model = new System.WeakReference<Jalnora.Architecture.Common.Objects.KBModel>(model);
            activeConfiguration = active;
        }

		public override string Text
		{
			get 
			{
				// The text is the held model's current name, read on each get rather than the name
				// passed at construction.
				return m_Model.GetTarget().Name;
			}
		}

        public bool ActiveConfiguration
        {
            get { return activeConfiguration; }
            // Setting makes this model the user's target together with its design model, then
            // saves the user so the choice persists, then notifies the build service of the new
            // current model. The switch runs for any assigned value; only the cached flag takes
            // the value, and nothing happens once the model is collected.
            set
            {
                Jalnora.Architecture.Common.Objects.KBModel model;
                if (m_Model.TryGetTarget(out model))
                {
                    UIServices.KB.CurrentKB.User.SetTargetModel(model.GetDesignModel(), model);
                    activeConfiguration = value;
                    UIServices.Objects.Save(UIServices.KB.CurrentKB.User);
                    Jalnora.Packages.Elderen.UI.Services.BuildService.KBCurrentModelChanged(null, model);
                }
            }
        }
        /// <summary>
        /// The icon is chosen on first access and cached: an invalid model gives the
        /// unknown-environment icon, an active one the active icon, and anything else, including a
        /// collected model, the paused icon. Later changes to validity or ActiveConfiguration don't
        /// alter the cached icon.
        /// </summary>
        System.Drawing.Icon m_SelectedIcon;
        public override System.Drawing.Icon SelectedIcon
        {
            get
            {
                if (m_SelectedIcon != null)
                    return m_SelectedIcon;

                Jalnora.Architecture.Common.Objects.KBModel model;
                if (m_Model.TryGetTarget(out model))
                {
                    if (!model.IsValid)
                    {
                        m_SelectedIcon = Jalnora.Elderen.UI.Resources.Images.EnvironmentUnknown;
                        return m_SelectedIcon;
                    }

                    if (ActiveConfiguration)
                    {
                        m_SelectedIcon = Jalnora.Elderen.UI.Resources.Images.EnvironmentActiveConfiguration;
                        return m_SelectedIcon;
                    }

                }
                m_SelectedIcon = Jalnora.Elderen.UI.Resources.Images.EnvironmentPausedConfiguration;
                return m_SelectedIcon;
            }
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
			package = UIPackageGuid.IxroRen;
			key = "EnvironmentContext";

			return true;
        }

        /// <summary>
        /// Selected and unselected states share the same cached icon.
        /// </summary>
        public override Icon UnselectedIcon
        {
            get
            {
                return SelectedIcon;
            }
        }

        protected override void ReloadNodes(List<Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
        {
            Jalnora.Architecture.Common.Objects.KBModel model;
            // Children come in a fixed order: backend, frontend, deployment units. A collected
            // model yields no children.
            if (m_Model.TryGetTarget(out model))
            {
                nodes.Add(new BackendGeneratorsNode(model));

                var generator = model.GetAs<Jalnora.Elderen.Common.BeldeLia>().GetGenerator(Jalnora.Elderen.Common.Entities.GeneratorType.WebJavaScript);
                // The full frontend folder needs the WebJavaScript generator; without it, the
                // placeholder holds only the default web node.
                if (generator != null)
                    nodes.Add(new FrontendGeneratorsNode(generator));
                else
                    nodes.Add(new VoidFrontendGeneratorNode(model));

                nodes.Add(new DeploymentUnitsNode(model));
            }
        }

        public override object Data
        {
            get
            {
                // The grid shows the model itself.
                return m_Model.GetTarget();
            }
        }

    }
}
