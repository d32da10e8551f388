/*
 * Provides the user-interface package for patterns. It registers commands, editors, comparer
 * helpers, builders, tree nodes and tool windows, and it handles broker events around deleting,
 * copying, creating, saving and applying objects. The constructor stores the instance in a static
 * field so Commands can reach it through My, and Initialize registers the commands. PostInitialize
 * wires editors, options, comparer helpers and builders, then starts template precompilation.
 * Several overrides first consult every extension package from PatternEngine.Extensions that is a
 * UI package and then fall back to the base. The event handlers keep generated objects tied to
 * their instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Events;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Dialogs;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Packages.Patterns.UI.Resources;
using Jalnora.Packages.Patterns.UI.Settings;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.Patterns.Specification;


namespace Jalnora.Packages.Patterns.UI
{
	[System.Runtime.InteropServices.Guid("9FABD7AD-DCCC-47fc-91F9-BB44ADD00A04")]
	public class Package : AbstractPackageUI
	{
		#region Members
		/// <summary>
		/// Null until a Package is constructed; each construction overwrites it.
		/// </summary>
		private static Jalnora.Packages.Patterns.UI.Package m_MyPackage;
		internal static Jalnora.Packages.Patterns.UI.Package My { get { return m_MyPackage; } }
		#endregion

		#region Constructors
		public Package()
			: base()
		{
			m_MyPackage = this;
		}
		#endregion

		#region IGxPackage Members
		public override string Name
		{
			get { return Jalnora.Packages.Patterns.UI.Resources.Messages.EldeRenPatternsUI; }
		}

		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);

			// Commands.Initialize reaches this package through My, which the constructor has
			// already set.
			Commands.Initialize();

			DescriptionProvider.AddUITypeEditor<CodeString, CodeStringUITypeEditor>();
		}

		public override void PostInitialize()
		{
			base.PostInitialize();

			// Instance and Settings parts share one editor, while virtual parts get their own.
			this.AddEditor<InstanceEditor>(PatternPartType.Instance);
			this.AddEditor<InstanceEditor>(PatternPartType.Settings);
            this.AddEditor<PatternVirtualPartEditor>(PatternPartType.Virtual);
			// Copies the editors of every extension package that is a UI package into this
			// package.
			this.RegisterExtendedEditors();

			UIServices.SelectObjectDialog.Categories.Objects.Namespaces.Add("Patterns");
			UIServices.ToolsOptions.RegisterCategory(ConfigurationOptions.Category);
			// Every generator run takes its debug-output flag from the configured options.
			DefaultProvider.PrepareParameters += new EventHandler<EventArgs<GeneratorParameters>>(DefaultProvider_PrepareParameters);

			if (UIServices.IsComparerAvailable)
			{
				foreach (Jalnora.Packages.Patterns.Definition.PatternDefinition pattern in PatternEngine.Patterns)
				{
					Jalnora.Packages.Patterns.Custom.IPatternEditorHelper editorHelper = pattern.PatternImplementation.GetInstanceEditorHelper();
					// The standard diff helper is registered for a pattern's instance part unless
					// its editor helper sets ReplaceBaseComparar.
					if( (editorHelper==null) || (!editorHelper.ReplaceBaseComparar))
						UIServices.Comparer.RegisterStructDiffHelper(pattern.Id, PatternPartType.Instance, new CompareDiffHelper());
				}
                UIServices.Comparer.RegisterStructDiffHelper(PatternPartType.Virtual, new CompareDiffHelper.PatternPart());
				UIServices.Comparer.RegisterStructDiffHelper(PatternPartType.Settings, new CompareDiffHelper());
			}

			InstanceUIBuilder.Register();
			Jalnora.Packages.Patterns.Engine.TemplatePrecompiler.Start();
		}

		void RegisterExtendedEditors()
		{
			foreach (IGxPackage package in PatternEngine.Extensions)
			{
				AbstractPackageUI packageUI = package as AbstractPackageUI;
				if (packageUI != null)
				{
					foreach (KeyValuePair<Guid, IEditorBuilder> kv in packageUI.GetEditors())
						AddEditor(kv.Key, kv.Value);
				}
			}
		}
		#endregion

        public override IEnumerable<IModelTreeNode> GetPreferencesNodes()
        {
            yield return new SettingsFolderNode();
        }

        /// <summary>
        /// Lets the iterator below reach the base implementation through an ordinary method call.
        /// </summary>
        IEnumerable<IModelTreeNode> BaseGetModelTreeNodes(IModelTreeNode node)
        {
            return base.GetModelTreeNodes(node);
        }

        /// <summary>
        /// Extension packages' nodes come first, followed by the base package's nodes.
        /// </summary>
        public override IEnumerable<IModelTreeNode> GetModelTreeNodes(IModelTreeNode node)
        {
            foreach (IGxPackage package in PatternEngine.Extensions)
            {
                AbstractPackageUI packageUI = package as AbstractPackageUI;
                if (packageUI != null)
                {
                    foreach (IModelTreeNode result in packageUI.GetModelTreeNodes(node))
                        yield return result;
                }
            }

            foreach (IModelTreeNode result in BaseGetModelTreeNodes(node))
                yield return result;
        }

        public override bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            // The pattern commands decide first; the base is asked only when they return false.
            if (Commands.QueryState(cmdKey, cmdData, ref status))
                return true;

            return base.QueryState(cmdKey, cmdData, ref status);
        }

        #region Event Subscriptions

        [EventSubscription("event://UI/BeforeDeleteKBObject")]
        public void BeforeDeleteKBObject(object sender, KBObjectCancelEventArgs args)
        {
            // Deleting an instance that has generated objects needs confirmation, while one with
            // none is deleted without asking. Deleting an object generated by an instance is
            // refused with a message.
            if (args.KBObject is PatternInstance)
            {
                if (((PatternInstance)args.KBObject).GeneratedObjects.Any() && !StandardMessageBox.Confirm(Messages.FormatConfirmDeleteInstance(args.KBObject.GetFullName())))
                {
                    args.Cancel = true;
                    return;
                }
            }
            else
            {
                PatternInstance instance = InstanceManager.GetInstance(args.KBObject);
                if (instance != null)
                {
                    args.CancelMessage = Messages.FormatCannotDeleteGeneratedObject(args.KBObject.GetFullName(), instance.GetFullName());
                    args.Cancel = true;
                }
            }
        }

        [EventSubscription("event://UI/AfterCopyKBObject")]
        public void AfterCopyKBObject(object sender, KBObjectCopyEventArgs args)
        {
            // A copy of an instance has the objects of all its elements cleared, so it claims none
            // of the original's generated objects. A copy of a generated object is detached from
            // its instance.
            PatternVirtualPart.RemoveApplyOnSave(args.Destination);
            if (args.Destination is PatternInstance)
            {
                foreach (PatternInstanceElement element in ((PatternInstance)args.Destination).PatternPart.AllElements())
                    element.Objects.Clear();
            }
            else
            {
                PatternInstance instance = InstanceManager.GetInstance(args.Destination);
                if (instance != null)
                    InstanceManager.DetachObject(instance, args.Destination);
            }
        }

        [EventSubscription("event://UI/AfterCreateKBObject")]
        public void AfterCreateKBObject(object sender, KBObjectEventArgs args)
        {
            // Imports the pattern resources for the new object's type into its model.
            ResourceManager.ImportResources(args.Model, args.Key.Type);
        }
        #endregion

        internal void AddCommand(Jalnora.Common.Framework.Commands.CommandKey commandKey, Jalnora.Common.Framework.Commands.ExecHandler executionHandler, Jalnora.Common.Framework.Commands.QueryHandler queryHandler)
        {
            base.AddCommand(commandKey, executionHandler, queryHandler);
        }

		public override bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			// The menu key is "Menu" followed by the command name, so ApplyPatternOnParent maps to
			// "MenuApplyPatternOnParent".
			if (dynamicMenu.Key == "Menu" + CommandKeys.Patterns.ApplyPatternOnParent.Name)
				return Commands.UpdateMenuApplyPatternOnParent(dynamicMenu, data);

			// The pattern engine handles the menu first; the base is used only when the engine
			// returns false.
			return PatternEngine.UpdateDynamicMenu(dynamicMenu, data) || base.UpdateDynamicMenu(dynamicMenu, data);
		}

		public override IToolWindow CreateToolWindow(Guid toolWindowId)
		{
			// Returns the first non-null window from an extension; this package creates none of
			// its own.
			foreach (IGxPackage package in PatternEngine.Extensions)
			{
				IGxPackageUI packageUI = package as IGxPackageUI;
				if (packageUI != null)
				{
					IToolWindow window = packageUI.CreateToolWindow(toolWindowId);
					if (window != null)
						return window;
				}
			}

			return null;
		}

		void DefaultProvider_PrepareParameters(object sender, EventArgs<GeneratorParameters> e)
		{
			e.Data.DebugOutput = ConfigurationOptions.Options.DebugTemplates;
		}

		[EventSubscription("event://Patterns/AfterApply")]
		public void AfterApplyPattern(object sender, ApplyPatternEventArgs args)
		{
			// Off the UI thread, the handler re-dispatches itself and returns, so its body runs
			// only once, on the UI thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(delegate()
				{
					this.AfterApplyPattern(sender, args);
				}));

				return;
			}

		    if ( args.Results.Errors.Count > 0 && ConfigurationOptions.Options.OpenObjectsOnError )
		    {
                string question = Messages.FormatErrorsOcurredViewObjects(args.Results.Pattern.Description, args.Results.Errors.Count);
                if (StandardMessageBox.Confirm(question))
                {
                    foreach (ObjectResults result in args.Results.Errors)
                    {
                        try
                        {
                            OpenDocumentOptions options = new OpenDocumentOptions();
                            options.ReadOnly = true;

                            // Each object is tagged with an InMemory property and opened
                            // read-only. A failure is logged, and the remaining objects are still
                            // opened.
                            result.Object["InMemory"] = "Pattern";

                            UIServices.Objects.Open(result.Object, options);
                        }
                        catch (Exception e)
                        {
                            ExceptionManager.LogException(e);
                        }
                    }
		    	}
			}
		}

        [KBEventPublication("event://PatternUI/AfterPatternInstanceChanged")]
        public event EventHandler<KBObjectEventArgs> OnAfterPatternInstanceChanged;

        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        private void OnObjectSaved(object sender, KBObjectEventArgs args)
        {
            IGxDocument document;

            // Acts only when the saved object is an instance, its parent is writable and the
            // parent is open in a document.
            if (args.KBObject is PatternInstance && !args.KBObject.Parent.IsReadOnly && UIServices.DocumentManager.IsOpenDocument(args.KBObject.Parent, out document))
            {
                var items = PatternVirtualPartItem.ItemsOf(document.Object);
		        foreach (PatternVirtualPartItem item in items)
		        {
                    // Raises the event once per virtual part item that points to the saved
                    // instance, passing the copy from the event's model.
                    if (item.PatternInstance.Key == args.KBObject.Key)
			        {
                        KBObject toEdit = args.Model.Objects.Get(args.KBObject.Key);
					    OnAfterPatternInstanceChanged?.Invoke(this, new KBObjectEventArgs(toEdit));
			        }
		        }
            }
        }
	}
}
