/*
 * Connects this package to the host IDE: it registers property editors, services, tool windows,
 * model tree nodes, start pages and dynamic menus, and reacts to knowledge base and object events.
 * The constructor and Initialize set up the editors, services and the shared command manager, and
 * PostInitialize hooks the IDE services once they exist. Event handlers for saves, deletes, copies
 * and version changes push their UI work to the UI thread with BeginInvoke. Several menu builders
 * cache their items behind flags or revision numbers, and knowledge base or model changes clear
 * those flags so the items are rebuilt on the next update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;

using Jalnora.Architecture.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Layers.Framework;
using Jalnora.Architecture.Common.Packages;

using Jalnora.Core.UI.ToolWindows;
using Jalnora.Core.UI;
using Jalnora.Elderen.UI.Common;
using Jalnora.Core.UI.Managers;
using Jalnora.Core.UI.ModelDefinitions.ToolWindows;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Framework.Resources;
using Jalnora.Common.Helpers.Security;
using Jalnora.Common.Security;
using Jalnora.Elderen.UI.EditorComponent;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Packages.Elderen.UI.TypeEditors;
using Jalnora.Packages.Elderen.UI.Controls;
using Jalnora.Common.Help;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.ModelExplorer.Nodes;
using Jalnora.UI.Services.Specifier.Controls;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.UI.Common.Controls;
using Jalnora.Elderen.UI.ModelDefinitions;
using Jalnora.Packages.Elderen.UI.ModelTreeNodes;
using Jalnora.Packages.Elderen.UI.ToolWindows;
using Jalnora.Packages.Elderen.UI.Comparer;
using Jalnora.Packages.Elderen.UI.Controls.Common;
using Jalnora.Packages.Elderen.UI.Services;
using Jalnora.Packages.Elderen.UI.Configuration;
using Jalnora.Common.Framework.Diagnostics;
using Jalnora.Architecture.Common.Framework;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Architecture.UI.Framework.ModelExplorer;
using Jalnora.Packages.Elderen.UI.Dialogs;
using Jalnora.Elderen.UI.Common.ObjectBuilders;
using Jalnora.Elderen.UI.Common.TypeEditors;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common;
using Jalnora.Common.Framework;
using System.Collections;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Utils.Rss;
using Jalnora.Udm.Framework;
using GeneXus.TextEditor.APILanguage;
using Jalnora.Common.Controls.Basic.TextEditor;

namespace Jalnora.Packages.Elderen.UI
{
	/// <summary>
	/// Package entry point that the host resolves through this Guid; it also supplies widgets for
	/// the visual information view.
	/// </summary>
	[Guid("4703F0A9-2AEB-4469-9466-25E2A56C7B6D")]
	public sealed class Package : AbstractPackageUI, IProvideVisualInformation
	{
		/// <summary>
		/// Model tree nodes keyed by node type Guid. It is created in Initialize and shared by
		/// reference with m_Commands, so GetModelTreeNodes must not run before Initialize. It is
		/// also used as the lock object for reload batching.
		/// </summary>
		private Dictionary<Guid, IModelTreeNode> m_ModelTreeExtensionNodes;
		/// <summary>
		/// Command target created in Initialize; handlers check it for null because events can
		/// arrive before it exists.
		/// </summary>
		private CommandManager m_Commands;

		/// <summary>
		/// Static, so a single version tool window is shared by every Package instance and created
		/// lazily by CreateToolWindow; the stencil window below works the same way.
		/// </summary>
		private static IToolWindow                 m_KBVersionToolWindow;
        private static ToolWindows.StencilToolWindow m_stencilToolWindow;

		/// <summary>
		/// Nodes waiting for a UI-thread repaint. It is null while nothing is pending, and the
		/// thread that finds it null is the one that schedules the flush.
		/// </summary>
		private List<IModelTreeNode> m_TreeNodeReload;
		/// <summary>
		/// Last command-set revision used for each custom build menu; 0 forces a rebuild on the
		/// next update.
		/// </summary>
		private int m_UpdateCustomBuildSelectedObjectRevision;
		private int m_UpdateCustomBuildAllRevision;

		/// <summary>
		/// Cache flags for dynamic menus; false means the menu items are rebuilt on the next
		/// UpdateDynamicMenu call for that key.
		/// </summary>
		private bool m_UpdateOfflineMenuUpToDate;
		private bool m_NewGeneratorMenuUpToDate;
		private bool m_InspectorsMenuUpToDate;

		/// <summary>
		/// Maps each value type to the editor the property grid opens for it. The same editor can
		/// serve several types: ColorType2Editor handles both Color and ColorType2, and
		/// ClassPathTypeEditor handles both class path types.
		/// </summary>
		public Package()
		{
			AddUITypeEditor<OrderModalTextUITypeEditor, OrderType>();
			AddUITypeEditor<ConditionModalTextUITypeEditor, ConditionType>();
			AddUITypeEditor<UniqueModalTextUITypeEditor, UniqueType>();
			AddUITypeEditor<ExpressionsModalTextUITypeEditor, ExpressionsType>();
			AddUITypeEditor<TextExpressionEditor, TextExpressionType>();
			AddUITypeEditor<ColorType2Editor, Color>();
			AddUITypeEditor<ColorType2Editor, ColorType2>();
			AddUITypeEditor<LanguageReferenceUITypeEditor, LanguageReferenceCollection>();
			AddUITypeEditor<DirectoryUITypeEditor, DirectoryType>();
            AddUITypeEditor<DataTypeUITypeEditor<AttCustomType>, AttCustomType>();
			AddUITypeEditor<DataTypeUITypeEditor<GenericGenexusType>, GenericGenexusType>();
			AddUITypeEditor<DataTypeUITypeEditor<ExoItemGenexusType>, ExoItemGenexusType>();
			AddUITypeEditor<BasedOnUITypeEditor, BasedOnReference>();
			AddUITypeEditor<ImageUITypeEditor, ImageReference>();
			AddUITypeEditor<ExeFileUITypeEditor, ExeFileType>();
			AddUITypeEditor<FileTypeUITypeEditor, FileType>();
            AddUITypeEditor<EnumTypeEditor, EnumValues>();
            AddUITypeEditor<ClassPathTypeEditor, ClassPathType>();
			AddUITypeEditor<ClassPathTypeEditor, ReadonlyClassPathType>();
			AddUITypeEditor<CT_GXTXVAL_UITypeEditor, CT_GXTXVAL_type>();
			AddUITypeEditor<Jalnora.Elderen.UI.Common.TypeEditors.LocalizableImageUITypeEditor, LocalizableImageReference>();
			AddUITypeEditor<WebComponentReferenceUITypeEditor, WebComponentReference>();
			AddUITypeEditor<Jalnora.Elderen.UI.Common.TypeEditors.HtmlBtnBorderStyleUITypeEditor, ButtonImagesBuilder>();
			AddUITypeEditor<DisconnectFromServerActionBuilder, DisconnectFromServerAction>();
			AddUITypeEditor<StencilReferenceUITypeEditor, StencilReference>();
			AddUITypeEditor<DataProviderOutputReferenceUITypeEditor, DataProviderOutputReference>();
			AddUITypeEditor<AttributeVariableReferenceUITypeEditor, AttributeVariableReference>();
			AddUITypeEditor<ColumnsReferenceUITypeEditor, ColumnsReference>();
			AddUITypeEditor<TextColorUITypeEditor, TextColor>();
			AddUITypeEditor<ShortcutKeysUITypeEditor, ShortcutKeys>();
			AddUITypeEditor<MenubarReferenceUITypeEditor, MenubarReference>();
			AddUITypeEditor<FormClassSelectorUITypeEditor, FormClassSelector>();
			AddUITypeEditor<FormClassListUITypeEditor, FormClassList>();
			AddUITypeEditor<ObjectParametersUITypeEditor, ObjectParametersType>();
			AddUITypeEditor<ExecSimulatorUITypeEditor, ExecSimulator>();
			AddUITypeEditor<ExecSmartDeviceUITypeEditor, ExecSmartDevice>();
			AddUITypeEditor<IntegratedSecurityWebObjectUITypeEditor, SecurityWebObjectReference>();
			AddUITypeEditor<IntegratedSecuritySDLoginUITypeEditor, SecurityLoginSDObjectReference>();
			AddUITypeEditor<ThemeClassReferenceUITypeEditor, ThemeClassReferenceList>();
			AddUITypeEditor<ExceptionDomainsUITypeEditor, ExceptionDomains>();
			AddUITypeEditor<DeepLinkNamePropertyUITypeEditor, DeepLinkNameProperty>();
			AddUITypeEditor<ApplyBordersUITypeEditor, Jalnora.Elderen.Common.Parts.Layout.ApplyBorders>();

			// The static KBOpening event is hooked here, before Initialize, so the package can
			// still vet a knowledge base being opened early in startup.
			KnowledgeBase.KBOpening += new EventHandler<OpeningKBEventArgs>(KnowledgeBase_KBOpening);
		}

		/// <summary>
		/// Runs the status prompt on the original arguments. For the three statuses below, it
		/// builds arguments without the location check, prompts again on those, and lets their
		/// Cancel decide the result.
		/// </summary>
		void KnowledgeBase_KBOpening(object sender, OpeningKBEventArgs args)
		{
			ValidateOpenArgs(args);
			if (args.Cancel)
				return;

			// A BadLocation or Success result never reaches this step: BadLocation has already
			// cancelled, and Success skips the prompt.
			if (args.Status == KBOpenStatus.NoPermision || args.Status == KBOpenStatus.ExperimentalVersion || args.Status == KBOpenStatus.OfflineOrNoAccess)
			{
				// A second check on the copy lets the second outcome overwrite the first Cancel
				// value.
				OpeningKBEventArgs args2 = OpeningKBEventArgs.WithoutLocationCheck(args);
				ValidateOpenArgs(args2);
				args.Cancel = args2.Cancel;
			}
		}

		/// <summary>
		/// Does nothing for Success. BadLocation shows an OK-only warning and always cancels. Any
		/// other status appends the continue question, shows Yes/No with No as the default, and
		/// cancels if the user picks No.
		/// </summary>
		private static void ValidateOpenArgs(OpeningKBEventArgs args)
		{
			if (args.Status != KBOpenStatus.Success)
			{
				string message = args.Message;

				MessageBoxButtons buttons = MessageBoxButtons.OK;
				MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1;
				if (args.Status != KBOpenStatus.BadLocation)
				{
					message += Environment.NewLine + Environment.NewLine + Messages.ContinueQuestion;
					buttons = MessageBoxButtons.YesNo;
					defaultButton = MessageBoxDefaultButton.Button2;
				}
				else
				{
					// The OK-only box can never return No, so this is the only place BadLocation
					// gets cancelled.
					args.Cancel = true;
				}

				// Either branch can leave Cancel false. For example, a NoPermision status where
				// the user picks Yes continues the open.
				if (StandardMessageBox.Show(message, Messages.OpeningKB, buttons, MessageBoxIcon.Warning, defaultButton) == DialogResult.No)
				{
					args.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Name reported to the package manager; it is a fixed literal.
		/// </summary>
		public override string Name => "IxroRen";

		/// <summary>
		/// Call order matters: the base initialization runs first, and the dictionary must exist
		/// before CommandManager receives it.
		/// </summary>
		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);

			m_ModelTreeExtensionNodes = new Dictionary<Guid, IModelTreeNode>();

			// Module objects in the explorer are created through CreateModuleNode, so they appear
			// as ModuleNode instances.
			ObjectNode.RegisterFactory(Jalnora.Architecture.Common.KBObjectClasses.Module, CreateModuleNode);

            // The generator and specifier services are registered only when no build0.config file
            // exists in the startup folder.
            if (!File.Exists(Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "build0.config")))
            {
                GxServiceManager.Services.AddService(this, new GeneratorsService());
                GxServiceManager.Services.AddService(this, new Services.SpecifierService());
            }

            // The command manager gets the same dictionary instance, so clearing or filling it
            // here is visible to the commands as well.
            m_Commands = new CommandManager(m_ModelTreeExtensionNodes);
			AddCommandTarget(m_Commands);

			Jalnora.Common.Controls.Resources.DevExpressResources.Initialize();

			// Sets the RSS user header once at startup; CredentialChanged keeps it current after
			// that.
			SetUserHeaderInRssFeed();

            CredentialsManager.CredentialChanged += CredentialsManager_CredentialChanged;
		}

		private ObjectNode CreateModuleNode(KBObject obj, bool showInterface)
		{
			return new ModuleNode((Module)obj, showInterface);
		}

		/// <summary>
		/// Reacts only to changes of the one credential target the feed uses; other targets are
		/// ignored.
		/// </summary>
		private void CredentialsManager_CredentialChanged(object sender, Jalnora.Common.Events.EventArgs<string> e)
		{
            if (e.Data == CredentialsManager.OBROLIO_CREDENTIAL_TARGET) 
            {
                SetUserHeaderInRssFeed();
            }
		}

        /// <summary>
        /// When no account credentials are found, nothing is set and any earlier header stays in
        /// place.
        /// </summary>
        private void SetUserHeaderInRssFeed()
        {
            string userEmail, password;
            if (CredentialsManager.GetGeneXusAccountCredentials(CredentialsManager.GetLegacyGeneXusAccountCredentials(), out userEmail, out password))
            {
                RssFeed.SetHeader("user", userEmail);
            }
        }

        /// <summary>
        /// A model switch reloads the language combo and marks the offline menu stale, because both
        /// list objects from the current model.
        /// </summary>
        private void KBCurrentModelChanged(KBModel previousModel, KBModel model)
		{
			m_Commands?.LoadLanguageCombo();

			m_UpdateOfflineMenuUpToDate = false;
		}

		[EventSubscription("event://KnowledgeBase/AfterCreateKBVersion")]
		[EventSubscription("event://KnowledgeBase/AfterSaveKBVersion")]
		[EventSubscription("event://KnowledgeBase/AfterRemoveKBVersion")]
		public void OnAfterCreateOrRemoveKBVersion(object sender, KBVersionEventArgs args)
		{
			// Backup versions and calls before Initialize are ignored.
			if (m_Commands != null && args.KBVersion != null && !args.KBVersion.IsBackup)
			{
				// Event broker calls can come from worker threads. The handler reposts itself to
				// the UI thread with the same arguments, so the combo is only touched there.
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke((Action<object, KBVersionEventArgs>)OnAfterCreateOrRemoveKBVersion, sender, args);
					return;
				}

				m_Commands.LoadVersionsCombo();
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		public void OnAfterSetActiveVersion(object sender, KBVersionEventArgs args)
		{
			if (m_Commands != null)
			{
                if (UIServices.Environment.InvokeRequired)
                {
                    UIServices.Environment.BeginInvoke((Action<object, KBVersionEventArgs>)OnAfterSetActiveVersion, sender, args);
                    return;
                }

                m_Commands.SelectCurrentInVersionCombo();

			}
		}

		/// <summary>
		/// Runs after every package has initialized, so IDE services such as KB, DocumentManager
		/// and ToolsOptions are expected to be available here.
		/// </summary>
		public override void PostInitialize()
		{
			base.PostInitialize();

            UIServices.KB.CurrentKBChanged += OnCurrentKBChanged;
			UIServices.KB.CurrentModelChanged += KBCurrentModelChanged;
			UIServices.DocumentManager.AfterSaveDocument += DocumentManagerAfterSaveDocument;
			UIServices.ToolTip.AddContentProvider(new ToolTipContentProvider());

			// The custom build options category is registered with the build category's name, so
			// the build category has to be registered first.
			UIServices.ToolsOptions.RegisterCategory(new ThemesConfigurationCategory());
			BuildConfigurationCategory buildCategory = new BuildConfigurationCategory();
			UIServices.ToolsOptions.RegisterCategory(buildCategory);
			UIServices.ToolsOptions.RegisterCategory(new CustomBuildConfigurationCategory(), buildCategory.Name);
			UIServices.ToolsOptions.RegisterCategory(new ModuleConfigurationCategory("Modules", Strings.Modules));

            // Attaches builders to the new object dialog for images, wiki files and domains, each
            // found through its object descriptor.
            KBObjectDescriptor imageDescriptor = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Image);
			UIServices.NewObjectDialog.AttachBuilder(new ImageBuilder(), imageDescriptor);

            KBObjectDescriptor fileDescriptor = PackageManager.Manager.GetKBObjectDescriptor(typeof(Jalnora.Elderen.Common.Wiki.WikiFileKBObject).GUID);
			UIServices.NewObjectDialog.AttachBuilder(new FileBuilder(), fileDescriptor);

            KBObjectDescriptor domainDescriptor = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Domain);
			UIServices.NewObjectDialog.AttachBuilder(new DomainBuilder(), domainDescriptor);

			// Adds these namespaces to the object categories of the select object dialog.
			UIServices.SelectObjectDialog.Categories.Objects.Namespaces.AddRange(new[] { "WikiPage", "Themes", "SubtypeGroups", "DataViews" });

			// Attributes are chosen through a custom dialog wrapper instead of the default
			// selector.
			UIServices.SelectObjectDialog.RegisterCustom(KBObjectDescriptor.Get<Jalnora.Elderen.Common.Objects.Attribute>(), new SelectAttributeDialogWrapper());

			// Part type Guids are mapped to helpers that the comparer uses for structured diffs of
			// generators, data stores and deployment units.
			UIServices.Comparer.RegisterStructDiffHelper(typeof(GeneratorsPart).GUID, new GeneratorOutlinerDiffHelper());
			UIServices.Comparer.RegisterStructDiffHelper(typeof(DataStoresPart).GUID, new DataStoreOutlinerDiffHelper());
			UIServices.Comparer.RegisterStructDiffHelper(typeof(DeploymentUnitsPart).GUID, new DeploymentUnitOutlinerDiffHelper());

			// Image objects get thumbnails through this provider.
			UIServices.Objects.RegisterThumbnailProvider(typeof(Jalnora.Elderen.Common.Objects.Image).GUID, new ToolWindows.ImageThumbnailProvider());

			DataTypeEditorCache.Initialize();

			(UIServices.Objects as IObjectsPreview)?.AddPreviewFactory(ObjClass.Image, CreateImagePreview);
			(UIServices.Objects as IObjectsPreview)?.AddFiltersFactory(ObjClass.Image, CreateFilterImage);

            // The modern create KB dialog is used unless the user setting turns it off; the
            // setting defaults to true.
            if (ConfigurationHelper.GetUserSetting("USE_MODERN_NEW_KB_DIALOG", true))
            {
                KnowledgeBaseManager.CreateKBDialog = new CreateKBDialogService();
            }

			InitializeStartPage();
		}

		private IObjectFilter CreateFilterImage()
		{
			return new ImagesFilters();
		}

		private IObjectPreview CreateImagePreview()
		{
			return new ImagePreviewControl();
		}

		/// <summary>
		/// Fills the Recent area, then opens the landing page. A failure is passed to
		/// ExceptionManager, so a start page problem does not stop PostInitialize from finishing.
		/// </summary>
		private void InitializeStartPage()
		{
			if (!UIServices.IsStartPageAvailable)
				return;

			IStartPageService startPage = UIServices.StartPage;
			if (startPage != null)
			{
				try
				{
					startPage.SetSmartPart("Recent", UIServices.RecentKBs.GenerateRecentsSmartPart());

					StartPageSettings startPageSettings;
					StartPageSettings startPageOffline = null;

					// With a product info provider, the provider's page is the main one and the
					// local landing page is the offline fallback. Without one, the local page is
					// used and there is no offline page.
					if (UIServices.ProductInfo.HasProductInfoProvider())
					{
						startPageSettings = UIServices.ProductInfo.GetLandingPage();
						startPageOffline = HtmlManager.Manager.GetLandingPage();
					}
					else
					{
						startPageSettings = HtmlManager.Manager.GetLandingPage();
					}

					startPageSettings.Title = Strings.wrdStartPageTitle;
					startPage.OpenPage(startPageSettings, startPageOffline);

					if (UIServices.IsRecentKBsAvailable)
					{
						UIServices.RecentKBs.UpdateRecentKBsStartPage();
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.HandleException(ex);
				}
			}
		}

		/// <summary>
		/// After a Transaction is saved, the Tables node is flagged for reload and repainted, but
		/// only when the tree has a model root and the node has already been created.
		/// </summary>
		private void DocumentManagerAfterSaveDocument(object sender, DocumentEventArgs e)
		{
			if (e.Document.Class == ObjClass.Transaction &&
				UIServices.ModelTree.GetModelTree() != null &&
				UIServices.ModelTree.GetModelTree().RootNode is ModelRootNode &&
				m_ModelTreeExtensionNodes.TryGetValue(typeof(TablesNode).GUID, out IModelTreeNode tablesNode))
			{
				tablesNode.ShouldReload = true;
				UIServices.ModelTree.GetModelTree().OnTreeNodeChanged(tablesNode, new TreeNodeChangedEventArgs(null, TreeNodeAction.Repaint));
			}
		}

        /// <summary>
        /// Maps each tool window Guid to its window. Domains, Images and Files return null while no
        /// model is open, and an unknown Guid also returns null.
        /// </summary>
        public override IToolWindow CreateToolWindow(Guid toolWindowId)
		{
			if (toolWindowId == GeneXus.UI.Resources.ToolWindowsGuid.StartPage)
			{
				return UIServices.StartPage?.ToolWindow;
			}
			if (toolWindowId == GeneXus.UI.Resources.ToolWindowsGuid.WWAttributes)
			{
				var toolWindow = new WorkWithAttributes();
				toolWindow.Initialize();
				return toolWindow;
			}
			if (toolWindowId == GeneXus.UI.Resources.ToolWindowsGuid.Versions)
			{
				// Created once and then reused, because the field is static.
				return m_KBVersionToolWindow ?? (m_KBVersionToolWindow = new KBVersionToolWindow());
			}
			if (toolWindowId == GeneXus.UI.Resources.ToolWindowsGuid.Domains)
			{
				if (UIServices.KB.CurrentModel == null)
					return null;

				var toolWindow = new Domains();
				toolWindow.Initialize(null);
				return toolWindow;
			}
			if (toolWindowId == GeneXus.UI.Resources.ToolWindowsGuid.Images)
			{
				if (UIServices.KB.CurrentModel == null)
					return null;

				return new WorkWithObjects(GeneXus.UI.Resources.ToolWindowsGuid.Images, Jalnora.Elderen.UI.Resources.Images.Image);
			}
			if (toolWindowId == GeneXus.UI.Resources.ToolWindowsGuid.Files)
			{
				if (UIServices.KB.CurrentModel == null)
					return null;

				return new WorkWithObjects(GeneXus.UI.Resources.ToolWindowsGuid.Files, Jalnora.Elderen.Common.Resources.Images.File);
			}

			if (toolWindowId == GeneXus.UI.Resources.ToolWindowsGuid.Preferences)
			{
				return new EnvironmentInformationView();
			}
            if (toolWindowId == typeof(ToolWindows.StencilToolWindow).GUID)
            {
                return m_stencilToolWindow ?? (m_stencilToolWindow = new ToolWindows.StencilToolWindow());
            }
			return null;
		}

		/// <summary>
		/// Builds the extension nodes lazily and only for the model root; other parents get an
		/// empty sequence. Existing entries are kept, so repeated calls return the same instances
		/// until the dictionary is cleared.
		/// </summary>
		public override IEnumerable<IModelTreeNode> GetModelTreeNodes(IModelTreeNode nodeTree)
		{
			if (nodeTree is ModelRootNode)
			{
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(TablesNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(TablesNode).GUID, new TablesNode());
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(InternationalizationNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(InternationalizationNode).GUID, new InternationalizationNode());
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(ThemesNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(ThemesNode).GUID, new ThemesNode());
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(ColorsNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(ColorsNode).GUID, new ColorsNode());
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(ToBeDefinedNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(ToBeDefinedNode).GUID, new ToBeDefinedNode());
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(ImagesNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(ImagesNode).GUID, new ImagesNode(null));
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(FilesNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(FilesNode).GUID, new FilesNode(null));
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(ModuleReferencesNode).GUID))
				{
					m_ModelTreeExtensionNodes.Add(typeof(ModuleReferencesNode).GUID, new ModuleReferencesNode());
				}
				if (!m_ModelTreeExtensionNodes.ContainsKey(typeof(CustomizationNode).GUID))
				{
					// The customization node wraps five nodes added above. It must be built after
					// them, because the indexer throws if any of them is missing.
					var customizationNode = new CustomizationNode(new List<IModelTreeNode>
					{
						m_ModelTreeExtensionNodes[typeof(InternationalizationNode).GUID],
						m_ModelTreeExtensionNodes[typeof(ThemesNode).GUID],
						m_ModelTreeExtensionNodes[typeof(ColorsNode).GUID],
						m_ModelTreeExtensionNodes[typeof(FilesNode).GUID],
						m_ModelTreeExtensionNodes[typeof(ImagesNode).GUID]
					});
					//Marco la key fuera del constructor porque al deserializar la treenode necesita identificarlo.
					customizationNode.Id = "GxCustomization";
					
					// Nodes that other packages contribute for the customization node are added as
					// its children when it is created.
					foreach (IModelTreeNode extensionNode in UIServices.ModelTree.GetModelTree().GetExtensionsFor(customizationNode))
					{
						customizationNode.Nodes.Add(extensionNode);
					}

					m_ModelTreeExtensionNodes.Add(typeof(CustomizationNode).GUID, customizationNode);
				}

				// Top-level order in the tree: module references, tables, customization,
				// to-be-defined. The other nodes appear only under customization.
				yield return m_ModelTreeExtensionNodes[typeof(ModuleReferencesNode).GUID];
				yield return m_ModelTreeExtensionNodes[typeof(TablesNode).GUID];
				yield return m_ModelTreeExtensionNodes[typeof(CustomizationNode).GUID];
				yield return m_ModelTreeExtensionNodes[typeof(ToBeDefinedNode).GUID];
				
			}
		}

		[EventSubscription("event://UI/AfterOpenKB")]
		void UIAfterOpenKB(object sender, Jalnora.Architecture.Common.Events.KBEventArgs args)
		{
			Jalnora.Architecture.Common.Threading.KBThreadPool.RunAsync((object arg) =>
			{
				try
				{
					KnowledgeBase kb = UIServices.KB.CurrentKB;
					KBModel model = kb?.DesignModel;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
				return null;
			});
		}

		/// <summary>
		/// Saves and deletes share one path; the flag only decides whether a WebPanel icon change
		/// is announced.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		void OnKBObjectSaved(object sender, KBObjectEventArgs args)
		{
			OnKBObjectUpdated(args.KBObject, false);
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		void OnKBObjectDeleted(object sender, KBObjectEventArgs args)
		{
			OnKBObjectUpdated(args.KBObject, true);
		}

		/// <summary>
		/// Collects the node to refresh under the lock. Only the caller that creates
		/// m_TreeNodeReload, or an object of an untracked type, posts a UI callback, so several
		/// saves before the callback runs share one repaint batch.
		/// </summary>
		private void OnKBObjectUpdated(KBObject obj, bool isDelete)
		{
			bool invoke = false;
			lock (m_ModelTreeExtensionNodes)
			{
				IModelTreeNode node;
				// Short-circuit evaluation gives node the first match. If the type matches but its
				// node has not been created, evaluation falls through to the else branch.
				if (obj.Type == ObjClass.Transaction && m_ModelTreeExtensionNodes.TryGetValue(typeof(TablesNode).GUID, out node) ||
					obj.Type == ObjClass.Theme && m_ModelTreeExtensionNodes.TryGetValue(typeof(ThemesNode).GUID, out node) ||
					obj.Type == ObjClass.ColorPalette && m_ModelTreeExtensionNodes.TryGetValue(typeof(ColorsNode).GUID, out node) ||
					obj.Type == Jalnora.Architecture.Common.KBObjectClasses.MissingKBObject && m_ModelTreeExtensionNodes.TryGetValue(typeof(ToBeDefinedNode).GUID, out node))

				{
					if (m_TreeNodeReload == null)
					{
						m_TreeNodeReload = new List<IModelTreeNode>();
						invoke = true;
					}
					m_TreeNodeReload.Add(node);
				}
				else
				{
					// Untracked types such as Language, WebPanel and OfflineDatabase still need
					// the UI callback for the checks that follow.
					invoke = true;
				}
			}
			if (invoke)
			{
				// Runs later on the UI thread, so it must read the list under the same lock that
				// the producers use.
				UIServices.Environment.BeginInvoke(
					new Action(() =>
					{
						if (UIServices.ModelTree.GetModelTree() != null)
						{
							lock (m_ModelTreeExtensionNodes)
							{
								if (m_TreeNodeReload != null)
								{
									foreach (IModelTreeNode modelTreeNode in m_TreeNodeReload)
									{
										modelTreeNode.ShouldReload = true;
										UIServices.ModelTree.GetModelTree().OnTreeNodeChanged(modelTreeNode, new TreeNodeChangedEventArgs(modelTreeNode, TreeNodeAction.Repaint));
									}
									// Resetting to null lets the next producer start a new batch
									// and post a new callback.
									m_TreeNodeReload = null;
								}
							}
							// Language changes refresh the internationalization node and the
							// language combo instead of being queued for reload.
							if (obj.Type == ObjClass.Language && m_ModelTreeExtensionNodes.TryGetValue(typeof(InternationalizationNode).GUID, out IModelTreeNode intlNode))
							{
								((InternationalizationNode)intlNode).Refresh();
							}

							// A deleted WebPanel has no icon left to refresh, so only saves raise
							// ObjectIconChanged.
							if (obj.Type == Jalnora.Elderen.Common.ObjClass.WebPanel && !isDelete)
							{
								NotifyIconChanged(obj);
							}
							if (obj.Type == Jalnora.Elderen.Common.ObjClass.Language)
							{
								m_Commands?.LoadLanguageCombo();
							}

							if (obj.Type == Jalnora.Elderen.Common.ObjClass.OfflineDatabase)
							{
								m_UpdateOfflineMenuUpToDate = false;
							}
						}
					}
					));
			}
		}

		private void NotifyIconChanged(KBObject obj)
		{
			ObjectIconChanged?.Invoke(this, new KBObjectEventArgs(obj));
		}

		/// <summary>
		/// Published through the event broker under this topic so that other components can redraw
		/// the object's icon.
		/// </summary>
		[KBEventPublication("event://UI/KBObjectIconChanged")]
		event EventHandler<KBObjectEventArgs> ObjectIconChanged;


		/// <summary>
		/// Opening a KB shows the open KB page, but only if the KB explorer could be focused.
		/// Closing one (kb null) empties the node cache and shows the landing page again.
		/// </summary>
		private void OnCurrentKBChanged(KnowledgeBase kb)
		{
			// The versions combo is reloaded on both open and close, so a closed KB does not leave
			// stale entries.
			m_Commands?.LoadVersionsCombo();

			if (kb != null)
			{
				if (UIServices.ToolWindows.FocusToolWindow(GeneXus.UI.Resources.ToolWindowsGuid.KBExplorer))
				{
					StartPageSettings startPageSettings;
					StartPageSettings startPageOffline = null;

					if (UIServices.ProductInfo.HasProductInfoProvider())
					{
						startPageSettings = UIServices.ProductInfo.GetAfterKBCreatedPage();
						startPageOffline = HtmlManager.Manager.GetOpenKBPage();
					}
					else
					{
						startPageSettings = HtmlManager.Manager.GetOpenKBPage();
					}

					startPageSettings.Title = Strings.NavigateToKB + kb.Name;

					if (UIServices.IsStartPageAvailable)
					{
						UIServices.StartPage.OpenPage(startPageSettings, startPageOffline);
					}
				}
			}
			else
			{
				// clear starpage information
				m_ModelTreeExtensionNodes.Clear();

				// The nodes have already been cleared above, so GetModelTreeNodes creates fresh
				// ones for the next KB that opens.
				if (UIServices.IsStartPageAvailable)
				{
					UIServices.StartPage.SetSmartPart("Recent", SmartPartGenerator.GenerateRecents());

					StartPageSettings startPageSettings;
					StartPageSettings startPageOffline = null;

					if (UIServices.ProductInfo.HasProductInfoProvider())
					{
						startPageSettings = UIServices.ProductInfo.GetLandingPage();
						startPageOffline = HtmlManager.Manager.GetLandingPage();
					}
					else
					{
						startPageSettings = HtmlManager.Manager.GetLandingPage();
					}

					startPageSettings.Title = Strings.wrdStartPageTitle;
					UIServices.StartPage.OpenPage(startPageSettings, startPageOffline);
				}
			}

			// Every KB change marks the offline menu stale, because its items list the offline
			// databases of the current model.
			m_UpdateOfflineMenuUpToDate = false;
		}

		/// <summary>
		/// Null when the KB service or its current model is missing.
		/// </summary>
		internal static KBModel CurrentModel => UIServices.KB?.CurrentModel;

        /// <summary>
        /// True for the listed text-like parts and for any registered source virtual part.
        /// </summary>
        public override bool SupportLanguageFor(Guid partType)
        {
            return partType == PartType.Documentation ||
                partType == PartType.Help ||
                partType == PartType.WebForm ||
                partType == PartType.Conditions ||
                partType == PartType.Events ||
                partType == PartType.Procedure ||
                partType == PartType.Rules ||
                partType == PartType.DataProviderSource ||
                partType == PartType.UserControlPropertiesPart ||
                partType == PartType.UserControlScreenTemplatePart ||
                partType == PartType.ServiceGroupSource ||
                partType == PartType.UrlRewriteSource ||
                partType == PartType.SuperAppSource ||
                Jalnora.Elderen.Common.Parts.SourceVirtualPart.VirtualParts.Contains(partType);

        }

		public override ILanguageInfo GetLanguageInfo(Guid objType, Guid partType)
		{
			return LanguageManager.CreateLanguageInstance(objType, partType);
		}

		public override ILanguageConfigInitializer GetLanguageConfigInitializer(Guid partType)
		{
			return LanguageManager.CreateLanguageConfigInitializerInstance(partType);
		}

		/// <summary>
		/// Returns true for every key handled here, including ChangeDataStoreDynPopUp when only one
		/// data store is supported and the menu is left unchanged. Unknown keys go to the base
		/// class.
		/// </summary>
		public override bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			switch (dynamicMenu.Key)
			{
				case "NewGeneratorDynPopUp":
					UpdateNewGeneratorMenu(dynamicMenu);
					return true;

                case "NewDataStoreDynPopUp":
                    UpdateNewDataStoreMenu(dynamicMenu, data);
                    return true;

                case "ChangeGeneratorDynPopUp":
					UpdateChangeGeneratorMenu(dynamicMenu, data);
					return true;
				case "ChangeDataStoreDynPopUp":
					if (UIServices.IsProductInfoAvailable && !UIServices.ProductInfo.SupportOnlyOneDataStore)
					{
						UpdateChangeDataStoreMenu(dynamicMenu, data);
					}
					return true;

				case "InspectorsDynPopUp":
					UpdateInspectorsMenu(dynamicMenu);
					return true;
				case "ImpactOfflineDatabase":
					UpdateOfflineMenu(dynamicMenu);
					return true;
				case "CustomBuildAllPopup":
					UpdateCustomBuildAll(dynamicMenu);
					return true;
				case "CustomBuildSelectedObjectPopup":
					UpdateCustomBuildSelectedObject(dynamicMenu);
					return true;
                default:
                    break;
			}
			return base.UpdateDynamicMenu(dynamicMenu, data);
		}

		/// <summary>
		/// The two custom build menus share one builder; the flag selects command sets whose scope
		/// is all or not all, and each menu keeps its own revision.
		/// </summary>
		void UpdateCustomBuildSelectedObject(IDynamicMenuList dynamicMenu)
		{
			UpdateCustomBuild(dynamicMenu, false, ref m_UpdateCustomBuildSelectedObjectRevision);
		}

		void UpdateCustomBuildAll(IDynamicMenuList dynamicMenu)
		{
			UpdateCustomBuild(dynamicMenu, true, ref m_UpdateCustomBuildAllRevision);
		}

		/// <summary>
		/// With no model, the menu is cleared and revision reset to 0. While a build runs or the
		/// model is read-only, the menu is only disabled. Otherwise the items are rebuilt only when
		/// the command sets have a newer revision.
		/// </summary>
		void UpdateCustomBuild(IDynamicMenuList dynamicMenu, bool all, ref int revision)
		{
			IKBService kbService = UIServices.KB;
			if (kbService?.CurrentModel == null)
			{
				dynamicMenu.Clear();
				dynamicMenu.Enabled = false;
				revision = 0;
			}
			else if (IxroRenServices.Build.IsBuilding || kbService.CurrentModel.IsReadOnly)
			{
				dynamicMenu.Enabled = false;
			}
			else
			{
				dynamicMenu.Enabled = true;
				// For example, if the stored revision is 4 and CommandSetsRevision is still 4, the
				// existing items are kept.
				if (revision >= Jalnora.Elderen.Common.Commands.BuildCommandFilter.CommandSetsRevision)
					return;

				dynamicMenu.Clear();
				IAppearance props = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);
				foreach (Jalnora.Elderen.Common.Commands.BuildCommandFilter.CommandSet commandSet in Jalnora.Elderen.Common.Commands.BuildCommandFilter.LoadCommandSets())
				{
					// Every item reuses one appearance object; only its Text changes before each
					// AddItem.
					if (commandSet.IsScopeAll() == all)
					{
						props.Text = commandSet.Name;
						dynamicMenu.AddItem(props, GetCommandKeyFromScope(commandSet.Scope), commandSet);
					}
				}
				// Stored through ref, so the calling menu's own field is updated.
				revision = Jalnora.Elderen.Common.Commands.BuildCommandFilter.CommandSetsRevision;
			}
		}

		/// <summary>
		/// Collapses the build scopes onto four commands; any scope not listed falls back to build
		/// all.
		/// </summary>
		static CommandKey GetCommandKeyFromScope(Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope scope)
		{
			switch (scope)
			{
				case Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope.AllGenerator:
				case Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope.AllPrograms:
					return CommandKeys.IxroRen.CustomBuildAll;

				case Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope.AllAffected:
				case Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope.SelectedAffected:
					return CommandKeys.IxroRen.CustomBuildSelected;

				case Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope.SelectedOnly:
					return CommandKeys.IxroRen.CustomBuildSelectedOnly;

				case Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope.SelectedPrograms:
				case Jalnora.Elderen.Common.Commands.BuildCommandFilter.Scope.SelectedPrograms_NotAffected:
					return CommandKeys.IxroRen.CustomBuildRunSelected;

				default:
					return CommandKeys.IxroRen.CustomBuildAll;
			}
		}

		/// <summary>
		/// Follows the same enable rules as the custom build menus, but uses a boolean cache that
		/// model changes, KB changes and OfflineDatabase saves reset.
		/// </summary>
		void UpdateOfflineMenu(IDynamicMenuList dynamicMenu)
		{
			IKBService kbService = UIServices.KB;
			if (kbService?.CurrentModel == null)
			{
				dynamicMenu.Clear();
				dynamicMenu.Enabled = false;
			}
			else if (IxroRenServices.Build.IsBuilding || kbService.CurrentModel.IsReadOnly)
			{
				dynamicMenu.Enabled = false;
			}
			else
			{
				dynamicMenu.Enabled = true;
				if (m_UpdateOfflineMenuUpToDate)
					return;

				dynamicMenu.Clear();
				IAppearance props = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);

				// Lists the offline databases of the working environment's design model, all
				// sharing one icon; each item's click starts an impact analysis.
				KBModel model = UIServices.KB.WorkingEnvironment.DesignModel;
				props.Image = GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.OfflineDatabase);

				foreach (OfflineDatabase offlDb in model.GetObjects<OfflineDatabase>())
				{
					Jalnora.FrameworkDE.ToolbarItem item = new Jalnora.FrameworkDE.ToolbarItem(offlDb.Name, offlDb.Name, offlDb.Key);
					item.ItemClick += UpdateOfflineMenuItemClickEvent;
					

					dynamicMenu.AddItem(item, props);
				}

				m_UpdateOfflineMenuUpToDate = true;
			}
		}
		/// <summary>
		/// Reads the clicked item's Tag as an EntityKey and passes it, wrapped in a one-element
		/// list, to the impact analysis.
		/// </summary>
		void UpdateOfflineMenuItemClickEvent(object sender, EventArgs e)
		{
			Jalnora.FrameworkDE.ToolbarItem item = sender as Jalnora.FrameworkDE.ToolbarItem;
			if (item != null)
			{
				List<EntityKey> pks = new List<EntityKey>() { item.Tag as EntityKey };
				IxroRenServices.Build.SDImpactAnalysis(pks);
			}
		}

		/// <summary>
		/// Built from the generator definitions the first time it is needed; once the flag is set,
		/// this class does not rebuild it.
		/// </summary>
		void UpdateNewGeneratorMenu(IDynamicMenuList dynamicMenu)
		{
			if (m_NewGeneratorMenuUpToDate)
				return;

			dynamicMenu.Clear();
			IAppearance props = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);
			foreach (GeneratorDefinition gen in ModelDefinitionsManager.GetGenerators(false))
			{
				props.Text = gen.FriendlyName;
				Icon icon = Jalnora.Elderen.Common.Entities.GxGenerator.GetIcon(gen.Identifier);
				props.Image = icon == null ? null : GdiHelper.ToBitmap(icon);
				dynamicMenu.AddItem(props, CommandKeys.IxroRen.NewGenerator, gen.Identifier);
			}
			m_NewGeneratorMenuUpToDate = true;
		}

		/// <summary>
		/// Always rebuilt. The context must be a KBModel, otherwise the menu stays empty.
		/// </summary>
		void UpdateNewDataStoreMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			dynamicMenu.Clear();

			if (!(data.Context is KBModel model))
				return;

			IAppearance props = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);
			foreach (DataStoreDefinition dataStore in GetValidDataStores(model))
			{
				props.Text = dataStore.FriendlyName;
				Icon icon = Jalnora.Elderen.Common.Entities.GxDataStore.GetIcon(dataStore.Identifier);
				props.Image = icon == null ? null : GdiHelper.ToBitmap(icon);
				dynamicMenu.AddItem(props, CommandKeys.IxroRen.NewDataStore, dataStore.Identifier);
			}
		}

		/// <summary>
		/// Only a non-default generator in the context gets items; for the default generator the
		/// menu stays empty.
		/// </summary>
		void UpdateChangeGeneratorMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			dynamicMenu.Clear();

			if (!(data.Context is Jalnora.Elderen.Common.Entities.GxGenerator generator) || generator.IsDefault)
				return;

			KBModel model = generator.Model;
			Jalnora.Elderen.Common.BeldeLia beldeLia = model.GetAs<Jalnora.Elderen.Common.BeldeLia>();
			IAppearance props = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);
			foreach (GeneratorDefinition gen in GetValidSecondaryGenerators(model, beldeLia.Generator, generator.Generator))
			{
				props.Text = gen.FriendlyName;
				Icon icon = Jalnora.Elderen.Common.Entities.GxGenerator.GetIcon(gen.Identifier);
				props.Image = icon == null ? null : GdiHelper.ToBitmap(icon);
				dynamicMenu.AddItem(props, CommandKeys.IxroRen.ChangeGenerator, gen.Identifier);
			}
		}
		
		/// <summary>
		/// Offers the model's default generator and its secondary generators, leaving out the one
		/// already selected. Secondary generators are also skipped when unknown, deprecated, or
		/// equal to identifier 26.
		/// </summary>
		static IEnumerable<GeneratorDefinition> GetValidSecondaryGenerators(KBModel model, Jalnora.Elderen.Common.Entities.GxGenerator defaultGenerator, int selectedGenerator)
		{
			var genDef = ModelDefinitionsManager.GetGeneratorDefinition(defaultGenerator.Generator);
			if (genDef.Identifier != selectedGenerator)
			{
				yield return genDef;
			}
			foreach (string genName in genDef.SecondaryGenerators)
			{
				GeneratorDefinition gen = ModelDefinitionsManager.GetGeneratorFromName(genName);
				if (gen != null && !gen.Deprecated && gen.Identifier != 26 && gen.Identifier != selectedGenerator)
				{
					yield return gen;
				}
			}
		}
		/// <summary>
		/// For a data store in the default category, the choices come from the reorganization UI
		/// and language properties. If either property is null, the union of data stores from all
		/// generators is used.
		/// </summary>
		static void UpdateChangeDataStoreMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			dynamicMenu.Clear();

			if (!(data.Context is Jalnora.Elderen.Common.Entities.GxDataStore dataStore))
				return;

			KBModel model = dataStore.Model;
			IAppearance props = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);
			IEnumerable<DataStoreDefinition> dataStores = null;
			if (dataStore.Category.IsDefault)
			{
				UserInterfaceType ui = model.GetPropertyValue<UserInterfaceType>("idReorgUserInterface");
				GeneratedLanguage lang = model.GetPropertyValue<GeneratedLanguage>("idReorgGeneratedLanguage");
				if (ui != null && lang != null)
				{
					dataStores = ModelDefinitionsManager.GetDataStoresFor(ui.Definition, lang.Definition);
				}
			}
			foreach (DataStoreDefinition ds in dataStores ?? GetValidDataStores(model))
			{
				props.Text = ds.FriendlyName;
				Icon icon = Jalnora.Elderen.Common.Entities.GxDataStore.GetIcon(ds.Identifier);
				props.Image = icon == null ? null : GdiHelper.ToBitmap(icon);
				dynamicMenu.AddItem(props, CommandKeys.IxroRen.ChangeDataStore, ds.Identifier);
			}
		}

		/// <summary>
		/// Returns each data store once across all generators. For example, if two generators both
		/// support identifier 5, it is yielded only for the first.
		/// </summary>
		static IEnumerable<DataStoreDefinition> GetValidDataStores(KBModel model)
		{
			HashSet<int> returned = new HashSet<int>();

			foreach (Jalnora.Elderen.Common.Entities.GxGenerator gen in model.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generators)
			{
				GeneratorDefinition gDef = ModelDefinitionsManager.GetGeneratorDefinition(gen.Generator);
				UserInterfaceDefinition uiInfo = ModelDefinitionsManager.GetUserInterfaceFor(gDef);
				LanguageDefinition langInfo = ModelDefinitionsManager.GetLanguageFor(gDef);

				foreach (DataStoreDefinition dataStore in ModelDefinitionsManager.GetDataStoresFor(uiInfo, langInfo))
				{
					if (returned.Add(dataStore.Identifier))
					{
						yield return dataStore;
					}
				}
			}
		}
		/// <summary>
		/// Built once from the inspector service; if the service is missing, the menu stays empty
		/// but is still marked up to date.
		/// </summary>
		void UpdateInspectorsMenu(IDynamicMenuList dynamicMenu)
		{
			if (m_InspectorsMenuUpToDate)
				return;

			dynamicMenu.Clear();
			IAppearance props = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);
			IExternalObjectInspectorService svrInspectorService = Jalnora.Architecture.Common.Services.Services.GetService<IExternalObjectInspectorService>();
			if (svrInspectorService != null)
			{
				foreach (IExternalObjectInspector inspector in svrInspectorService.Inspectors)
				{
					props.Text = inspector.Name;
					props.Image = inspector.Bitmap;
					dynamicMenu.AddItem(props, CommandKeys.IxroRen.Inspect, inspector.Name);
				}
			}
			m_InspectorsMenuUpToDate = true;
		}

		/// <summary>
		/// Applies prompt rules. Returns false only when an object saved onto itself is named as a
		/// prompt but lacks IsPrompt, or when the user declines to save a system prompt. A save
		/// then marks it as a user prompt; a copy to another object resets the destination's prompt
		/// properties.
		/// </summary>
		static bool CheckAndSetIfUserPrompt(KBObject source, KBObject destination)
		{
			if (source.Type.MayBePrompt())
			{
				bool fIsPrompt;
				// The assignment keeps the IsPrompt value for the check below. The name alone can
				// also make the object count as a prompt.
				if ((fIsPrompt = source.GetPropertyValue<bool>("IsPrompt")) || source.Name.IsPromptName())
				{
					if (source == destination)
					{
						// A prompt by name only is rejected with an error instead of a
						// confirmation.
						if (!fIsPrompt)
						{
							StandardMessageBox.Error(Messages.InvalidPromptCantSave);
							return false;
						}
						else if (!source.GetPropertyValue<bool>("IsUserPrompt"))
						{
							if (!StandardMessageBox.Confirm(Messages.FormatAskUserPrompt(source.Name), Messages.SavingSystemPrompt))
								return false;
						}
						// Reached after the checks pass, including when the object was already a
						// user prompt.
						destination.SetPropertyValue("IsUserPrompt", true);
					}
					else if(destination.Type.MayBePrompt())
					{
						// The copy starts as a plain object, so the prompt flags and associated
						// table go back to their defaults.
						destination.ResetProperty("IsPrompt");
						destination.ResetProperty("IsUserPrompt");
						destination.ResetProperty("PMPTAssocTable");						
					}
				}
			}
			return true;
		}

		[EventSubscription("event://UI/BeforeCopyKBObject")]
		public void BeforeCopyKBObject(object sender, KBObjectCancelEventArgs args)
		{
			// A copy of a prompt-named object is renamed by dropping the first two characters and
			// prefixing UP; for example, GxSample becomes UPSample.
			if (args is KBObjectBeforeCopyEventArgs && args.KBObject.Name.IsPromptName())
			{
				((KBObjectBeforeCopyEventArgs)args).Name = "UP" + args.KBObject.Name.Substring("Gx".Length);
			}
		}

		/// <summary>
		/// For themes and languages, the destination is saved before image references are copied
		/// from the source. For work and web panels, the prompt properties are reset.
		/// </summary>
		[EventSubscription("event://UI/AfterCopyKBObject")]
		public void AfterCopyKBObject(object sender, KBObjectCopyEventArgs args)
		{
			if (args.Source is Jalnora.Elderen.Common.Objects.Theme && args.Destination is Jalnora.Elderen.Common.Objects.Theme)
			{
				UIServices.Objects.Save(args.Destination);
				Jalnora.Elderen.Common.Objects.Image.CopyReferences(args.Source as Jalnora.Elderen.Common.Objects.Theme, args.Destination as Jalnora.Elderen.Common.Objects.Theme);
			}
			else if (args.Source is Jalnora.Elderen.Common.Objects.Language && args.Destination is Jalnora.Elderen.Common.Objects.Language)
			{
				UIServices.Objects.Save(args.Destination);
				Jalnora.Elderen.Common.Objects.Image.CopyReferences(args.Source as Jalnora.Elderen.Common.Objects.Language, args.Destination as Jalnora.Elderen.Common.Objects.Language);
			}
			else if( ( args.Source is Jalnora.Elderen.Common.Objects.WorkPanel && args.Destination is Jalnora.Elderen.Common.Objects.WorkPanel ) ||
				     ( args.Source is Jalnora.Elderen.Common.Objects.WebPanel && args.Destination is Jalnora.Elderen.Common.Objects.WebPanel)	)
			{
				CheckAndSetIfUserPrompt( args.Source , args.Destination);
			}
		}

		[EventSubscription("event://UI/BeforeSaveKBObject")]
		public void BeforeSaveKBObject(object sender, KBObjectCancelEventArgs args)
		{
			// An earlier cancel is kept, and short-circuiting means the prompt dialogs are skipped
			// in that case.
			args.Cancel = args.Cancel || !CheckAndSetIfUserPrompt(args.KBObject, args.KBObject);
		}

		/// <summary>
		/// Widgets are yielded in this order for the visual information view, and a new instance is
		/// created on each enumeration.
		/// </summary>
		public IEnumerable<VisualInformationWidget> GetWidgets()
		{
			yield return new VisualInfoObjectsByType();
			yield return new DatabaseSchemaInfo();
			yield return new VisualInfoObjects();
			yield return new VisualInfoLeastObjects();
			yield return new VisualInfoMostObjects();
		}
	}
}
