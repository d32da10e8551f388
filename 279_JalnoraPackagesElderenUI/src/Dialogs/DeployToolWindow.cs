/*
 * Provides a dockable deployment window: the user picks a deployment unit, whose member objects
 * are shown in a checkbox tree grouped by object type, then picks a deployment target and
 * application server and runs a deploy. Loading a unit or dropped objects runs on a
 * BackgroundWorker that posts every tree change back to the UI thread, and per-type counters kept
 * beside the tree drive the parent checkbox states. A deploy saves a changed unit, builds MSBuild
 * steps from BuildSteps.xml according to the target's scopes, renders their values through
 * StringTemplate, and runs them in order on a worker thread. Unless only a package is wanted, it
 * then uploads through the target's own MSBuild script. Target options live in a
 * DeploymentTargetInstance shown in the properties view and saved per unit and target on every
 * change, while the last unit, target, server and name go to deployapp.config.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Wizard;
using Jalnora.Architecture.Language.Intellisense;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Deploy;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Settings;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common.Wizard;
using Jalnora.Core.UI.InfragisticsHelpers;
using Jalnora.Editors.Common;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Generators.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Helpers.DataStore;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebPanel;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Common;
using Jalnora.Elderen.UI.Common.Services;
using Jalnora.Elderen.UI.Common.Wizards.Helpers.TextTemplate;
using Jalnora.Elderen.UI.Refactoring.Dialogs;
using Jalnora.GenexusI;
using Jalnora.Packages.Generators;
using Jalnora.Packages.Elderen.UI.Commands;
using Jalnora.Packages.Elderen.UI.SearcherControl;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTree.Infrastructure;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	/// <summary>
	/// Tool window that owns the deploy tree, the target and server choices and the deploy run, and
	/// that also acts as the IProcessLog sink for build steps and the upload, so their output lands
	/// in the Deploy output pane.
	/// </summary>
	[Guid("0F8B4F04-BAB9-4A33-BD95-CEE9CC886072")]
	public class DeployToolWindow : AbstractToolWindow, IProcessLog
	{
		/// <summary>
		/// Icons for tree nodes, keyed by the descriptor's string form so each object type's icon
		/// is added once and shared by its category node and its object nodes.
		/// </summary>
		private readonly ImageList m_TreeImages;
		
		/// <summary>
		/// One category node per object type descriptor, created on demand by GetParent and cleared
		/// with the tree.
		/// </summary>
		private readonly Dictionary<KBObjectDescriptor, UltraTreeNode> m_Parents;
		
		/// <summary>
		/// Current target options, replaced by ShowProperties on each target or unit change and
		/// read by LoadSteps, RenderTemplate, GetStep and the upload.
		/// </summary>
		private DeploymentTargetInstance m_TargetInstance;
		
		/// <summary>
		/// Objects already in the tree, keyed by entity key, so AddNode skips an object that is
		/// dropped or selected twice.
		/// </summary>
		private readonly Dictionary<EntityKey, KBObjectWeakReference> m_Objects;
		
		/// <summary>
		/// Number of object nodes per type. AddNode keys it by descriptor id and CheckSelectedNodes
		/// by the object key's type, so both must be the same Guid for the counts to line up.
		/// </summary>
		private readonly Dictionary<Guid, int> m_ObjsByTypeCount;
		
		/// <summary>
		/// Number of checked object nodes per type; compared with m_ObjsByTypeCount to decide
		/// whether a category node is checked, unchecked or indeterminate.
		/// </summary>
		private readonly Dictionary<Guid, int> m_ChkdByTypeCount;

		/// <summary>
		/// Deployment unit shown in the tree; it may be a new, unsaved unit, and objects added by
		/// the user are also appended to its definition.
		/// </summary>
		private DeploymentUnitCategory m_SelectedUnit;
		
		/// <summary>
		/// Maps scope ids to a check of whether the current model can deploy that scope; a scope id
		/// missing from this map counts as unrecognized in LoadTargets.
		/// </summary>
		private readonly Dictionary<string, Func<bool>> m_IsScopeSupported = new Dictionary<string, Func<bool>>()
		{
			{"Frontend", IsFrontendSupported },
			{"Backend", IsBackendSupported},
			{"BackendToCloud", IsBackendToCloudSupported}
		};

		/// <summary>
		/// Builds the controls, then prepares the lookup tables and the tree: checkbox nodes,
		/// extended selection so several nodes can be toggled together, and ascending sort.
		/// </summary>
		public DeployToolWindow()
		{
			InitializeComponent();
			// Gives the first label column at least the width of the application server label so
			// the combos in both rows start at the same place.
			if (label1.Size.Width < lblApplicationServer.Size.Width)
			{
				label1.MinimumSize = new System.Drawing.Size(lblApplicationServer.Size.Width, label1.Size.Height);
			}
			m_Objects = new Dictionary<EntityKey, KBObjectWeakReference>();
			m_ObjsByTypeCount = new Dictionary<Guid, int>();
			m_ChkdByTypeCount = new Dictionary<Guid, int>();
			m_Parents = new Dictionary<KBObjectDescriptor, UltraTreeNode>();

			m_TreeImages = new ImageList()
			{
				ColorDepth = ColorDepth.Depth32Bit,
				ImageSize = ScreenDPI.DefaultImageSize
			};
			treeObjects.ImageList = m_TreeImages;

			ToolName = Resources.Messages.Deploy;
			this.Icon = Jalnora.Elderen.UI.Resources.Images.DeployPackage;
			treeObjects.Override.SelectionType = SelectType.Extended;
			treeObjects.Override.NodeStyle = NodeStyle.CheckBox;
			treeObjects.Override.Sort = SortType.Ascending;
		}

		/// <summary>
		/// Generator of the target model, refreshed at the start of LoadTargets and used to filter
		/// targets by language and to choose application servers.
		/// </summary>
		public GeneratorType Generator { get; set; }

		/// <summary>
		/// Loads the deployment targets
		/// </summary>
		private void LoadTargets()
		{
			// Fills every combo from the current environment. The generic server list comes first
			// because the target selection set below raises CboTargets_SelectedIndexChanged, which
			// may replace that list.
			Generator = GeneratorHelper.GetGeneratorType(UIServices.KB.WorkingEnvironment.TargetModel);
			LoadGenericApplicationServerCbo();
			cboTargets.Items.Clear();
			cboGenerator.Items.Clear();
			BeldeLia model = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
			// The application name field is shown only for Java models whose framework is not
			// SpringBoot.
			lblAppName.Visible = Generator == GeneratorType.Java && !string.Equals(model.GetGenerator(GeneratorType.Java).Properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.GENERATOR.JAVA_FRAMEWORK), Jalnora.Elderen.Common.Properties.gxplatform.JAVA_FRAMEWORK_SPRINGBOOT);
			txtAppName.Visible = Generator == GeneratorType.Java && !string.Equals(model.GetGenerator(GeneratorType.Java).Properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.GENERATOR.JAVA_FRAMEWORK), Jalnora.Elderen.Common.Properties.gxplatform.JAVA_FRAMEWORK_SPRINGBOOT);
			// The frontend generator combo lists the generator extensions that support frontend
			// deployment and are enabled on the model's .NET generator; without a .NET generator
			// it stays empty.
			var generator = model.GetGenerator(GeneratorType.NET);
			if (generator != null)
			{
				foreach (var gentype in Jalnora.Elderen.Common.ModelParts.GeneratorDefinitionFactory.GeneratorsExtension)
				{
					if (gentype.SupportsFrontendDeployment)
					{
						bool supports = generator.Properties.GetPropertyValue<bool>(gentype.EnablePropertyName);
						if (supports)
							cboGenerator.Items.Add(gentype);
					}
				}
				cboGenerator.Sorted = true;
				if (cboGenerator.Items.Count > 0)
				{
					cboGenerator.SelectedIndex = 0;
					mSelectedGenerator = cboGenerator.SelectedItem as GeneratorExtension;
				}
			}
			// A target is listed when its language matches the generator and either one of its
			// recognized scopes is supported or it has no recognized scope at all. For example, a
			// target whose only scope is Frontend, with no frontend extension enabled, sets
			// noScope to false and is left out, while a target whose scope ids are all absent from
			// m_IsScopeSupported falls through to the plain language check.
			foreach (DeploymentTarget targetType in CalroRaServices.DeploymentTarget.GetTargetTypes())
			{
				bool showTarget = false;
				bool noScope = true;
				foreach (TargetTypeScope scope in targetType.DeploymentScopes)
				{
					if (m_IsScopeSupported.TryGetValue(scope.Id, out Func<bool> scopeSupport))
					{
						if (scopeSupport())
						{
							//If it's supported then look if the current gx language is supported:
							foreach (TargetTypeLanguage language in targetType.Languages)
							{
								if (language.Id == (int)Generator)
								{
									cboTargets.Items.Add(targetType);
									showTarget = true;
									break;
								}
							}
							// Only the first supported scope is examined; if its language does not
							// match, the target is still treated as scoped and is not added by the
							// fallback below.
							noScope = false;
							break; //No need to check for another scope.
						}
						// A recognized but unsupported scope still marks the target as scoped, so
						// the fallback below cannot add it.
						noScope = false;
					}
				}
				if (!showTarget && noScope)
				{
					foreach (TargetTypeLanguage language in targetType.Languages)
					{
						if (language.Id == (int)Generator)
						{
							cboTargets.Items.Add(targetType);
							break;
						}
					}
				}


			}

			if (cboTargets.Items.Count > 0)
			{
				cboTargets.Sorted = true;
				cboTargets.SelectedIndex = 0;
			}

			// A legacy deployobjs.lst is moved aside and its object list turned into a new saved
			// deployment unit, so this migration runs only once per model.
			if (File.Exists(OldConfigPath))
			{
				//Migrate old config
				var history = SettingsManager.Deserialize<DeployHistory>(OldConfigPath);
				var migratedPath = Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath, "deployobjs.bkp");
				// The old backup is deleted first because File.Move fails when the destination
				// file exists.
				if (File.Exists(migratedPath))
				{
					File.Delete(migratedPath);
				}
				File.Move(OldConfigPath, migratedPath);

				//Migrate history from .lst to deployment unit
				string names = string.Join(";", history.Objects);
				if (!string.IsNullOrEmpty(names))
				{
					var dp = CreateEmptyDeploymentUnit();
					// Failures while resolving names are ignored, and the unit is saved with
					// whatever members were added before the failure.
					try
					{
						var def = dp.DeploymentUnitDefinition;
						foreach (var obj in ObjectNameListHelper.GetObjects(UIServices.KB.CurrentModel, names))
						{
							def.Members.Add(new DefinitionMember(def) { Object = obj });
						}
					}
					catch
					{
					}
					UIServices.Objects.Save(dp);
				}
			}
			// Saved choices are restored only when the tree is empty, so reopening the knowledge
			// base does not override a unit already being shown; a server or target name that is
			// no longer listed falls back to the first entry.
			if (File.Exists(ConfigPath) && treeObjects.GetNodeCount(false) == 0)
			{
				var settings = LoadSettings();
				if (settings != null)
				{
					cmbDeploymentUnit.SelectedItem = cmbDeploymentUnit.Items.ValueList.FindByDataValue(settings.DeployUnit);

					int index = cboApplicationServer.FindStringExact(settings.AppServer);
					cboApplicationServer.SelectedIndex = index >= 0 ? index : 0;

					index = cboTargets.FindStringExact(settings.Target);
					cboTargets.SelectedIndex = index >= 0 ? index : 0;
					// Spaces are removed from the stored name, so "My App" becomes "MyApp".
					txtAppName.Text = settings.DisplayName.Replace(" ", "");
				}
			}
			// For Java with no name yet, the display-name of the generated web.xml is used, with
			// spaces removed; the XPath uses the javaee namespace, so a web.xml in another
			// namespace yields no name.
			if (Generator == GeneratorType.Java && string.IsNullOrEmpty(txtAppName.Text))
			{
				//Try to read from web.xml
				string webxml = Path.Combine(UIServices.KB.WorkingEnvironment.TargetModel.TargetPath, "web", "web.xml");
				if (File.Exists(webxml))
				{
					XmlDocument doc = new XmlDocument();
					// With no resolver, loading does not fetch external DTDs or entities
					// referenced by the file.
					doc.XmlResolver = null;
					doc.Load(webxml);
					XmlNamespaceManager nsMger = new XmlNamespaceManager(doc.NameTable);
					nsMger.AddNamespace("ns", "http://java.sun.com/xml/ns/javaee");
					XmlNode displayName = doc.DocumentElement.SelectSingleNode("//ns:display-name", nsMger);
					if (displayName != null)
						txtAppName.Text = displayName.FirstChild.Value.Replace(" ", "");
				}
			}
			// Rebuilds the target options for the selection just made.
			ShowProperties();
		}

		/// <summary>
		/// Creates an empty deployment unit with a unique name.
		/// </summary>
		/// <returns></returns>
		private static DeploymentUnitCategory CreateEmptyDeploymentUnit()
		{
			// The unit exists only in memory until it is saved, either on deploy or during
			// migration.
			DeploymentUnitCategory dp = DeploymentUnitCategory.Create(UIServices.KB.CurrentModel);
			AssignUniqueDeploymentUnitName(dp);
			return dp;
		}

		/// <summary>
		/// Assigns a unique name to the deployment unit
		/// </summary>
		/// <param name="dp"></param>
		private static void AssignUniqueDeploymentUnitName(DeploymentUnitCategory dp)
		{
			// Tries DefaultName followed by 1, 2, 3 and so on and keeps the first name not used by
			// an object of the same type; if DefaultName1 exists and DefaultName2 does not, the
			// unit is named DefaultName2.
			int i = 0;
			string name;
			do
			{
				i++;
				name = dp.TypeDescriptor.DefaultName + i;
			} while (dp.Model.Objects.Exists(dp.Type, new QualifiedName(name)));
			dp.Name = name;
		}

		/// <summary>
		/// Lists every unit sorted by alphanumeric name and appends an italic "new deployment unit"
		/// entry carrying EntityKey.Empty, which CmbDeploymentUnit_SelectionChanged treats as a
		/// request for a fresh unit.
		/// </summary>
		public void LoadDeploymentUnits()
		{
			cmbDeploymentUnit.ClearCombo();
			foreach (DeploymentUnitCategory dp in DeploymentUnitCategory.GetAll(UIServices.KB.CurrentModel).OrderBy(dp => dp, Jalnora.Architecture.Common.Objects.KBObjectComparison.NameAlphanumeric))
			{
				cmbDeploymentUnit.Items.Add(dp.Key, dp.Name);
			}
			cmbDeploymentUnit.ValueList.ValueListItems.Add(EntityKey.Empty, Resources.Strings.NewDeploymentUnit + " ...").Appearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
			// Index 0 is the first existing unit, or the new-unit entry when the model has none;
			// the selection change loads its objects.
			cmbDeploymentUnit.SelectedIndex = 0;
			ShowProperties();
		}

		/// <summary>
		/// Selecting the unit's key raises the selection change, which loads its members into the
		/// tree.
		/// </summary>
		internal void LoadDeploymentUnit(DeploymentUnitCategory dp)
		{
			cmbDeploymentUnit.SelectedItem = cmbDeploymentUnit.Items.ValueList.FindByDataValue(dp.Key);
		}


		/// <summary>
		/// When a new deployment unit is selected, load it
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CmbDeploymentUnit_SelectionChanged(object sender, EventArgs e)
		{
			// Replaces the tree with the chosen unit's members; since addObjects is false they are
			// not appended to the unit a second time.
			if (cmbDeploymentUnit.SelectedItem == null)
				return;
			EntityKey key = (EntityKey)cmbDeploymentUnit.SelectedItem.DataValue;
			if (EntityKey.IsNullOrEmpty(key))
			{
				//New Deployment Unit
				m_SelectedUnit = CreateEmptyDeploymentUnit();
			}
			else
			{
				//Existing Deployment Unit
				m_SelectedUnit = DeploymentUnitCategory.Get(UIServices.KB.CurrentModel, key.Id);
			} 
			LoadObjects(m_SelectedUnit.DeploymentUnitDefinition.Members.Select(member => member.Object).ToList(), false);
			ShowProperties();
		}

		/// <summary>
		/// Empties the tree together with every lookup table, since the counters and the parent map
		/// must always describe exactly the nodes in the tree.
		/// </summary>
		private void InitializeObjects()
		{
			treeObjects.Nodes.Clear();
			m_Parents.Clear();
			m_Objects.Clear();
			m_ObjsByTypeCount.Clear();
			m_ChkdByTypeCount.Clear();
		}

		/// <summary>
		/// Environment changes can arrive off the UI thread, so reloading the targets is posted to
		/// the UI thread when needed.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		public void OnEnvironmentChanged(object sender, KBEnvironmentEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.BeginInvoke(new Action(LoadTargets));
			else
				LoadTargets();
		}

		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		public void OnVersionChanged(object sender, KBVersionEventArgs args)
		{
			OnAfterOpenKB(args.KB);
		}

		/// <summary>
		/// Re-posts itself to the UI thread when needed, then clears the tree and reloads targets
		/// for the opened knowledge base.
		/// </summary>
		protected override void OnAfterOpenKB(KnowledgeBase kb)
		{
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.BeginInvoke<KnowledgeBase>(OnAfterOpenKB, kb);
			else
			{
				base.OnAfterOpenKB(kb);
				InitializeObjects();
				LoadTargets();
			}
		}


		/// <summary>
		/// Loads the objects into tree
		/// </summary>
		/// <param name="objects">List of objects to load</param>
		/// <param name="addObjects">If true the list is added to the current objects</param>
		private void LoadObjects(IList<KBObject> objects, bool addObjects)
		{
			// Tree population runs on a background worker; the worker itself only posts UI work,
			// so the lists must be complete when passed in.
			BackgroundWorker bw = new BackgroundWorker();
			bw.DoWork += new DoWorkEventHandler(PopulateTreeDoWork);
			bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PopulateTree_RunWorkerCompleted);
			bw.RunWorkerAsync(new PopulateTreeArgs { Objects = objects, AddObjects = addObjects });
		}

		/// <summary>
		/// When work completes refresh the UI
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PopulateTree_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Posted after every AddNode call queued by the worker, so the sort runs once the
			// nodes exist.
			UIServices.Environment.BeginInvoke(new Action(RefreshControls));
		}


		/// <summary>
		/// Load the objects to the tree
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PopulateTreeDoWork(object sender, DoWorkEventArgs e)
		{
			// Locking the tree keeps two workers from interleaving their posted work, so a
			// replacing load posts its InitializeObjects before its own AddNode calls and after an
			// earlier load's.
			lock (treeObjects)
			{
				PopulateTreeArgs args = (PopulateTreeArgs)e.Argument;
				// Clearing is posted rather than done here because the tree belongs to the UI
				// thread; it runs before the AddNode calls queued after it.
				if (!args.AddObjects)
					UIServices.Environment.BeginInvoke(new Action(InitializeObjects));

				try
				{
					CommonServices.Output.AddText(Jalnora.Packages.Elderen.UI.Resources.Messages.CalculateReferences);
					foreach (KBObject obj in args.Objects)
					{
						if (UIServices.Objects.IsDescriptorSupported(obj.Type))
						{
							// AddObjects doubles as the editing flag: objects dropped onto the
							// tree are also added to the selected unit, while objects loaded from
							// a unit are not re-added.
							UIServices.Environment.BeginInvoke<KBObject, bool>(AddNode, obj, args.AddObjects);
						}
					}
					CommonServices.Output.AddLine(Jalnora.Packages.Elderen.UI.Resources.Messages.Successful);
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddLine(Jalnora.Packages.Elderen.UI.Resources.Messages.Failed);
					CommonServices.Output.AddErrorLine(Jalnora.Packages.Elderen.UI.Resources.Messages.FormatErrorCalculatingReferences(ex.Message));
				}
			}
		}

		/// <summary>
		/// Add the node to the tree
		/// </summary>
		/// <param name="obj">Object to add</param>
		/// <param name="editingDeploymentUnit">If true the object is also added to the selected deployment unit</param>
		private void AddNode(KBObject obj, bool editingDeploymentUnit)
		{
			// Objects that cannot be deployed are reported as warnings and never enter the tree or
			// the unit.
			if (!DeployHelper.IsAllowedObject(obj))
			{
				CommonServices.Output.AddWarningLine(Jalnora.Packages.Elderen.UI.Resources.Messages.FormatNonDeployable(obj.Name));
				return;
			}
			if (!m_Objects.ContainsKey(obj.Key))
			{
				KBObjectDescriptor descr = obj.TypeDescriptor;
				if (descr != null)
				{
					// GetParent creates the category node and zeroes both counters on first use,
					// so the increments below always find an entry.
					UltraTreeNode parent = GetParent(descr);
					UltraTreeNode newNode = new UltraTreeNode(obj.Key.ToString(), obj.QualifiedName.ToString());
					KBObjectWeakReference wref = new KBObjectWeakReference(obj);
					// SetIcon also marks the new node as checked, which is why the checked counter
					// is increased together with the total.
					SetIcon(newNode, descr);
					newNode.Tag = wref;
					parent.Nodes.Add(newNode);
					m_Objects[obj.Key] = wref;
					m_ObjsByTypeCount[descr.Id]++;
					m_ChkdByTypeCount[descr.Id]++;

					// Event handling is detached while the parent state is set so that
					// TreeObjectsBeforeCheck does not treat it as a user click; the first object
					// of a type checks the parent, and a later one makes it indeterminate only
					// when the parent had been unchecked.
					if (parent.CheckedState == CheckState.Unchecked)
					{
						//It was not checked (nor indeterminate):
						treeObjects.BeforeCheck -= TreeObjectsBeforeCheck;
						parent.CheckedState = m_ObjsByTypeCount[descr.Id] == 1 ? CheckState.Checked : CheckState.Indeterminate;
						treeObjects.BeforeCheck += TreeObjectsBeforeCheck;
					}

					if (editingDeploymentUnit)
					{
						// The member is added only in memory; it is persisted when BtnDeploy_Click
						// saves the unit.
						m_SelectedUnit.DeploymentUnitDefinition.Members.Add(new DefinitionMember(m_SelectedUnit.DeploymentUnitDefinition) { Object = obj });
					}
					//Enable Deploy Button:
					EnableDeploy(true);
				}
			}
		}

		/// <summary>
		/// Returns the category node for a type, creating it with the type id as Tag;
		/// CheckSelectedNodes relies on that Guid Tag to tell category nodes from object nodes.
		/// </summary>
		private UltraTreeNode GetParent(KBObjectDescriptor descriptor)
		{
			UltraTreeNode parentNode;
			if (!m_Parents.TryGetValue(descriptor, out parentNode))
			{
				parentNode = new UltraTreeNode(descriptor.Description) { Tag = descriptor.Id };
				SetIcon(parentNode, descriptor);
				treeObjects.Nodes.Add(parentNode);
				m_Parents[descriptor] = parentNode;
				m_ObjsByTypeCount[descriptor.Id] = 0;
				m_ChkdByTypeCount[descriptor.Id] = 0;
			}

			return parentNode;
		}

		/// <summary>
		/// Registers the descriptor's icon in the image list on first use, points the node at it
		/// and checks the node, so every node starts checked.
		/// </summary>
		private void SetIcon(UltraTreeNode node, KBObjectDescriptor descriptor)
		{
			if (!m_TreeImages.Images.ContainsKey(descriptor.ToString()))
			{
				m_TreeImages.Images.Add(descriptor.ToString(), descriptor.Icon);
			}
			node.Override.NodeAppearance.Image = descriptor.ToString();
			node.CheckedState = CheckState.Checked;
		}

		/// <summary>
		/// Gets the collection of Objects selected in the UltraTreeNodesCollection
		/// </summary>
		/// <returns>Array of selected objects</returns>
		private static IEnumerable<string> GetSelectedObjectsNames(TreeNodesCollection nodes)
		{
			if (nodes != null)
			{
				foreach (UltraTreeNode node in nodes)
				{
					if (node.CheckedState == CheckState.Checked)
					{
						if (node.Tag is KBObjectWeakReference wref)
						{
							yield return string.Format("{0}:{1}", wref.Instance.TypeDescriptor.Name, wref.Instance.QualifiedName);
						}
					}
					foreach (string name in GetSelectedObjectsNames(node.Nodes))
					{
						yield return name;
					}
				}
			}
		}


		/// <summary>
		/// Enables or disables the Deploy button
		/// </summary>
		/// <param name="enable">Enable true/false</param>
		private void EnableDeploy(bool enable)
		{
			cboApplicationServer.Enabled = enable;
			cboTargets.Enabled = enable;
			checkOnlyPackage.Enabled = enable;
			cursorImage.Visible = !enable;
			btnAddObject.Enabled = enable;
			btnDeploy.Enabled = enable && treeObjects.Nodes.Count > 0;
			txtAppName.Enabled = enable;
		}

		/// <summary>
		/// Add nodes to the tree using the select objects dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnAddObjectClick(object sender, EventArgs e)
		{
			// Objects picked in the dialog, which opens on the "Main Programs" category, are added
			// directly on the UI thread and also become members of the selected unit.
			if (UIServices.KB.CurrentKB != null)
			{
				SelectObjectOptions selObj = SelectObjectOptions.Default;
				selObj.DefaultCategory = KBCategory.Get(UIServices.KB.CurrentModel, "Main Programs");
				foreach (KBObject obj in UIServices.SelectObjectDialog.SelectObjects(selObj))
				{
					AddNode(obj, true);
				}
				RefreshControls();
			}
		}

		private void RefreshControls()
		{
			treeObjects.RefreshSort();
		}
		#region DragAndDrop

		/// <summary>
		/// Dropped objects are appended to the tree and to the selected unit.
		/// </summary>
		private void TreeObjectsDragDrop(object sender, DragEventArgs e)
		{
			LoadObjects(UIServices.DragAndDrop.GetObjects(e.Data).ToList(), true);
		}

		/// <summary>
		/// Only drags carrying knowledge base objects are accepted, as a copy.
		/// </summary>
		private void TreeObjectsDragOver(object sender, DragEventArgs e)
		{
			if (UIServices.DragAndDrop.HasObjects(e.Data))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}
		#endregion

		/// <summary>
		/// Clear the tree and disable deploy
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnClearClick(object sender, EventArgs e)
		{
			InitializeObjects();
			//Disable Deploy Button:
			EnableDeploy(true);
		}

		/// <summary>
		/// Clears the tree and its tables before the window is closed.
		/// </summary>
		public override void Reset()
		{
			InitializeObjects();
			UIServices.ToolWindows.CloseToolWindow(Id);

		}


		/// <summary>
		/// Takes over checkbox clicks: the clicked node becomes the sole selection unless it is
		/// already selected, then every selected node is set to the opposite of the clicked node's
		/// state, and the built-in toggle is cancelled because CheckSelectedNodes has already
		/// applied it.
		/// </summary>
		private void TreeObjectsBeforeCheck(object sender, BeforeCheckEventArgs e)
		{
			if (!treeObjects.SelectedNodes.All.Any(node => node == e.TreeNode))
			{
				treeObjects.SelectedNodes.Clear();
				e.TreeNode.Selected = true;
			}
			//Check/uncheck selected nodes
			CheckState newState = e.TreeNode.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
			CheckSelectedNodes(newState);
			e.Cancel = true;
		}
		/// <summary>
		/// Sets each selected node that differs from chkValue and keeps the per-type checked counts
		/// and the category states in step; the handler is detached meanwhile so these programmatic
		/// changes do not re-enter TreeObjectsBeforeCheck.
		/// </summary>
		private void CheckSelectedNodes(CheckState chkValue)
		{
			treeObjects.BeforeCheck -= TreeObjectsBeforeCheck;
			foreach (UltraTreeNode node in treeObjects.SelectedNodes)
			{
				if (node.CheckedState != chkValue)
				{
					node.CheckedState = chkValue;
					if (node.Tag is KBObjectWeakReference wref)
					{
						//Node for an object
						Guid objType = wref.Key.Type;
						// Example with three objects of a type, all checked: unchecking one gives
						// 2, equal to 3 minus 1, so the parent turns indeterminate; unchecking the
						// next gives 1 and leaves it; unchecking the last gives 0 and the parent
						// becomes unchecked. Checking mirrors this from 1 up to the total.
						int chkd = m_ChkdByTypeCount[objType];
						if (chkValue == CheckState.Checked)
						{
							//Checking
							chkd++;
							if (chkd == m_ObjsByTypeCount[objType])
							{
								//All selected
								node.Parent.CheckedState = chkValue;
							}
							else if (chkd == 1)
							{
								//Some selected
								node.Parent.CheckedState = CheckState.Indeterminate;
							}
						}
						else
						{
							//Unchecking
							chkd--;
							if (chkd == 0)
							{
								//All unselected
								node.Parent.CheckedState = chkValue;
							}
							else if (chkd == m_ObjsByTypeCount[objType] - 1)
							{
								//Some selected
								node.Parent.CheckedState = CheckState.Indeterminate;
							}
						}
						m_ChkdByTypeCount[objType] = chkd;
					}
					else
					{
						//Category node
						foreach (UltraTreeNode child in node.Nodes)
						{
							child.CheckedState = chkValue;
						}
						Guid type = (Guid)node.Tag;
						int chkd = chkValue == CheckState.Checked ? m_ObjsByTypeCount[type] : 0;
						m_ChkdByTypeCount[type] = chkd;
					}
				}
			}
			treeObjects.BeforeCheck += TreeObjectsBeforeCheck;
		}

		/// <summary>
		/// Handles objects checking/unchecking via TreeObjects pressing the 'space' key
		/// </summary>
		private void TreeObjectsKeyDown(object sender, KeyEventArgs e)
		{
			// Space toggles the selected nodes like a click, based on the active node's state, and
			// the key press is suppressed so the tree does not toggle again on its own.
			if (e.KeyCode != Keys.Space || !treeObjects.ContainsFocus || treeObjects.ActiveNode == null) return;
			//Check/uncheck selected nodes
			CheckState newState = treeObjects.ActiveNode.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
			CheckSelectedNodes(newState);
			e.SuppressKeyPress = true;
		}

		private void TreeObjectsMouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking an object node opens that object; category nodes carry a Guid tag
			// and are ignored.
			UltraTreeNode node = treeObjects.GetNodeFromPoint(e.Location);
			if (node != null)
			{
				KBObject obj = null;
				if (node.Tag is KBObjectWeakReference wref)
				{
					obj = wref.Instance;
				}
				if (obj != null)
					UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
			}
		}

		/// <summary>
		/// Starts the Deploy Process
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void BtnDeploy_Click(object sender, EventArgs e)
		{
			try
			{
				// A modified or new unit is saved before deploying; a new unit is renamed first so
				// its name is still free at save time.
				if (m_SelectedUnit.Mode != Common.Mode.None)
				{
					bool createdNew = false;
					if (m_SelectedUnit.Mode == Common.Mode.New)
					{
						AssignUniqueDeploymentUnitName(m_SelectedUnit);
						createdNew = true;
					}
					CommonServices.Output.AddLine(Jalnora.Elderen.UI.Resources.Messages.FormatSavingObject(m_SelectedUnit.GetFullName()));
					UIServices.Objects.Save(m_SelectedUnit);
					// The saved unit is inserted just above the trailing new-unit entry and
					// selected with the handler detached, so the tree is not reloaded. With [A, B,
					// New], it is inserted at 2, giving [A, B, C, New], and index 2 selects C.
					if (createdNew)
					{
						cmbDeploymentUnit.SelectionChanged -= CmbDeploymentUnit_SelectionChanged;
						cmbDeploymentUnit.Items.Insert(cmbDeploymentUnit.Items.Count - 1, m_SelectedUnit.Key, m_SelectedUnit.Name);
						cmbDeploymentUnit.SelectedIndex = cmbDeploymentUnit.Items.Count - 2;
						cmbDeploymentUnit.SelectionChanged += CmbDeploymentUnit_SelectionChanged;
					}
				}
				await Deploy();
			}
			catch (Exception ex)
			{
				// Any failure while saving or deploying is shown to the user and logged; the
				// window stays usable.
				StandardMessageBox.Error(ex);
				ExceptionManager.LogException(ex);
			}
		}

		#region XML Build methods

		/// <summary>
		/// Loads the steps to be executed for the build
		/// </summary>
		/// <param name="timeStamp"></param>
		/// <returns></returns>
		private BuildSteps LoadSteps(string timeStamp)
		{
			// Reads the step definitions from BuildSteps.xml in the startup folder and picks steps
			// by the target's scopes, in the order those scopes are listed. A target with no
			// scopes gets the deploy project and package steps, and with no target instance the
			// list stays empty.
			string path = Path.Combine(PathHelper.StartupPath, "BuildSteps.xml");
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			BuildSteps stepsList = new BuildSteps
			{
				Steps = new List<BuildStep>()
			};
			XmlNode nodeStep;

			if (m_TargetInstance?.TargetType != null)
			{
				List<TargetTypeScope> targetScopes = m_TargetInstance.TargetType.DeploymentScopes;

				if (targetScopes.Count == 0)
				{
					nodeStep = PickNode("Create Deploy Project", doc);
					stepsList.Steps.Add(GetStep(stepsList.GlobalProperties, nodeStep, timeStamp));

					nodeStep = PickNode("Create Package", doc);
					stepsList.Steps.Add(GetStep(stepsList.GlobalProperties, nodeStep, timeStamp));
				}
				else
				{
					foreach (TargetTypeScope scope in targetScopes)
					{
						if (scope.Id == "Frontend")
						{
							nodeStep = PickNode("Create FrontEnd Project", doc);
							stepsList.Steps.Add(GetStep(stepsList.GlobalProperties, nodeStep, timeStamp));

							nodeStep = PickNode("Create FrontEnd Package", doc);
							stepsList.Steps.Add(GetStep(stepsList.GlobalProperties, nodeStep, timeStamp));
						}

						if (scope.Id == "Backend")
						{
							nodeStep = PickNode("Create Deploy Project", doc);
							stepsList.Steps.Add(GetStep(stepsList.GlobalProperties, nodeStep, timeStamp));

							nodeStep = PickNode("Create Package", doc);
							stepsList.Steps.Add(GetStep(stepsList.GlobalProperties, nodeStep, timeStamp));
						}

						if (scope.Id == "BackendToCloud")
						{
							nodeStep = PickNode("Create Cloud Package", doc);
							stepsList.Steps.Add(GetStep(stepsList.GlobalProperties, nodeStep, timeStamp));
						}
					}
				}
			}
			return stepsList;
		}

		/// <summary>
		/// Loads the XML node for the specified step name.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="doc"></param>
		/// <returns></returns>
		private XmlNode PickNode(string name, XmlDocument doc)
		{
			// Selects the BuildStep element whose Name attribute equals name, or null when there
			// is none.
			return doc.SelectSingleNode("/BuildSteps/BuildStep[@Name='" + name + "']");
		}

		/// <summary>
		/// Gets a build step from the specified XML node
		/// </summary>
		/// <param name="globalProperties">Dictionary of global preperties. New properties generated are added to this dictionary and flowed to subsequent steps.</param>
		/// <param name="stepNode">Node of the XML file with the definition of the step that is to be loaded</param>
		/// <returns>The build step</returns>
		private BuildStep GetStep(Dictionary<string, string> globalProperties, XmlNode stepNode, string timeStamp)
		{
			// Template values every step can use; ObjectsSelection is the ';' separated list of
			// checked objects built by GetSelectedObjectsNames.
			var args =
				new Dictionary<string, object>
				{
					{"KB", UIServices.KB.CurrentKB},
					{"KBVersion", UIServices.KB.WorkingEnvironment.TargetModel.KBVersion},
					{"Environment", UIServices.KB.WorkingEnvironment.TargetModel},
					{"Model", UIServices.KB.WorkingEnvironment.TargetModel},
					{"DeploymentUnit", m_SelectedUnit.Name},
					{"TimeStamp", timeStamp},
					{"ObjectsSelection", string.Join(";", GetSelectedObjectsNames(treeObjects.Nodes))}
				};
			// MsBuild and each property value are rendered as templates, while Name, Target and
			// Verbosity are taken as written.
			BuildStep step = new BuildStep
			{
				Name = stepNode.Attributes["Name"].Value,
				MsBuild = RenderTemplate(stepNode.Attributes["MsBuild"].Value, args),
				Target = stepNode.Attributes["Target"].Value,
				Verbosity = stepNode.Attributes["Verbosity"].Value
			};
			step.Properties = new Dictionary<string, string>();
			foreach (XmlNode propNode in stepNode.SelectNodes("Properties/Property"))
			{
				string key = propNode.SelectSingleNode("Name").InnerText;
				string value = RenderTemplate(propNode.SelectSingleNode("Value").InnerText, args);
				// Properties that render to an empty string are dropped. The others also go into
				// the global dictionary, where a later step overwrites an earlier value with the
				// same key; GetOutputPath and UploadToTarget read ProjectName and DeployFullPath
				// from there.
				if (!String.IsNullOrEmpty(value))
				{
					step.Properties[key] = value;
					globalProperties[key] = value;
				}
			}
			// The startup path loses its last character, so a path ending in a trailing backslash
			// is passed without it.
			step.Properties.Add("GX_PROGRAM_DIR", PathHelper.StartupPath.Substring(0, PathHelper.StartupPath.Length-1));

			// Every non-empty target option is passed to MSBuild as a property under its own name.
			if (m_TargetInstance != null)
			{
				//Add target type properties as properties
				foreach (PropertyDescriptor propDesc in m_TargetInstance.GetProperties())
				{
					object val = m_TargetInstance.GetPropertyValue(propDesc.Name);
					if (val != null && val.ToString().Length > 0)
					{
						step.Properties.Add(propDesc.Name, string.Format("{0}", val));
					}
				}
			}
			return step;
		}
		/// <summary>
		/// Renders text as a StringTemplate using '$' delimiters. Backslashes are doubled first so
		/// Windows paths are not read as escapes, and a DeployTarget object carrying server,
		/// template and script paths is added alongside the given arguments.
		/// </summary>
		private string RenderTemplate(string text, IDictionary<string, object> arguments)
		{
			Template t = new Template(text.Replace(@"\", @"\\"), '$', '$');
			foreach (var kvp in arguments)
			{
				t.Add(kvp.Key, kvp.Value);
			}

			DeployTargetParameter args = new DeployTargetParameter();
			// The server picked in the combo is used only when the combo is shown; a server named
			// by the target itself overrides it below.
			if (cboApplicationServer.Visible)
			{
				args.ApplicationServer = mSelectedApplicationServer.Name;
			}
			if (m_TargetInstance?.TargetType != null)
			{
				args.Name = m_TargetInstance.TargetType.Id;
				GeneratorType generator = GeneratorHelper.GetGeneratorType(UIServices.KB.WorkingEnvironment.TargetModel);
				string appServer = m_TargetInstance.GetApplicationServer(generator);
				if (!string.IsNullOrEmpty(appServer))
				{
					args.ApplicationServer = appServer;
				}
				// When the target names no server template, the selected server's template file is
				// used.
				string appServerTemplate = m_TargetInstance.GetApplicationServerTemplate(appServer, generator);
				if (string.IsNullOrEmpty(appServerTemplate))
				{
					appServerTemplate = mSelectedApplicationServer.TemplateFileName;
				}
				args.ApplicationServerTemplate = appServerTemplate;
				if (!string.IsNullOrEmpty(m_TargetInstance.TargetType.PackageTargets))
				{
					args.PackageTargets = Path.Combine(m_TargetInstance.TargetType.DefinitionDirectory, m_TargetInstance.TargetType.PackageTargets);
				}
				if (!string.IsNullOrEmpty(m_TargetInstance.TargetType.PackageMsbuild))
				{
					args.CreateCloudPackageScript = m_TargetInstance.TargetType.PackageMsbuild;
				}
				if (!string.IsNullOrEmpty(m_TargetInstance.TargetType.PackageMsbuildTarget))
				{
					args.CreateCloudPackageTarget = m_TargetInstance.TargetType.PackageMsbuildTarget;
				}
				args.DeploymentScript = mSelectedGenerator?.DeploymentScript.Trim();
				args.DeploymentScriptDocker = mSelectedGenerator?.DeploymentScriptDocker.Trim();
				args.GenExtensionName = mSelectedGenerator?.Name.Trim();
				args.GXProgramDir = PathHelper.StartupPath.Substring(0, PathHelper.StartupPath.Length - 1);
			}

			// An extra MSBuild file is looked up in an "msbuild" folder next to the server's
			// template file.
			if (!string.IsNullOrEmpty(mSelectedApplicationServer.MSBuild))
			{
				string extraMsBuildPath = Path.Combine(new FileInfo(mSelectedApplicationServer.TemplateFileName).Directory.FullName, "msbuild", mSelectedApplicationServer.MSBuild);
				args.ExtraMSBuild = extraMsBuildPath;
			}
			t.Add("DeployTarget", args);
			return t.Render();
		}

		/// <summary>
		/// Plain holder exposed to templates as DeployTarget; a property left unset stays null.
		/// </summary>
		internal class DeployTargetParameter
		{
			public string ApplicationServerTemplate { get; set; }
			public string ApplicationServer { get; set; }
			public string PackageTargets { get; set; }
			public string Name { get; set; }
			public string ExtraMSBuild { get; set; }
			public string GenExtensionName { get; set; }
			public string DeploymentScript { get; set; }

			public string DeploymentScriptDocker { get; set; }

			public string GXProgramDir { get; set; }
			public string CreateCloudPackageScript { get; set; }
			public string CreateCloudPackageTarget { get; set; }
		}
		#endregion

		/// <summary>
		/// Starts the deploy process
		/// </summary>
		private async Task Deploy()
		{
			SaveSettings();
			CommonServices.Output.Show(DEPLOY_OUTPUT);
			CommonServices.Output.SelectOutput(DEPLOY_OUTPUT);
			CommonServices.Output.Clear();
			UIServices.Environment.Invoke(() =>
			{
				if (cboApplicationServer.Visible && cboApplicationServer.SelectedItem == null)
				{
					cboApplicationServer.SelectedIndex = 0;
				}
			});
			var success = false;
			try
			{
				success = await Task.Run(InternalDeploy);
			}
			finally
			{
				CommonServices.Output.EndSection(DEPLOY_OUTPUT, Resources.Messages.Deploy, Resources.Messages.Deploy, success);
				UIServices.Environment.BeginInvoke<bool>(EnableDeploy, true);
			}
		}

		/// <summary>
		/// Runs the steps in order and returns false at the first failing one without running the
		/// rest; the upload runs only when every step succeeded and package-only is off.
		/// </summary>
		private async Task<bool> InternalDeploy()
		{
			var success = true;
			CommonServices.Output.StartSection(DEPLOY_OUTPUT, Resources.Messages.Deploy, Resources.Messages.Deploy);
			// One 14-digit timestamp is shared by all steps, both in the templates and as the
			// TimeStamp property.
			string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
		
			UIServices.Environment.Invoke(() => EnableDeploy(false));
			BuildSteps build = LoadSteps(timeStamp);

			ResourceManager mgr = new ResourceManager(typeof(Jalnora.Packages.Elderen.UI.Resources.Strings));
			foreach (BuildStep step in build.Steps)
			{
				// Step titles are localized by looking up the name without spaces, so "Create
				// Package" is looked up as "CreatePackage"; a missing entry falls back to the raw
				// name.
				var name = mgr.GetString(step.Name.Replace(" ", ""), Thread.CurrentThread.CurrentCulture);
				CommonServices.Output.AddLine(DEPLOY_OUTPUT, string.IsNullOrEmpty(name)? step.Name : name);
				step.Properties.Add("TimeStamp", timeStamp);
				if (txtAppName.Visible && !string.IsNullOrEmpty(txtAppName.Text))
				{
					step.Properties.Add("AppName", txtAppName.Text.Trim());
				}
				// Only the cloud package step receives the located package file as DeploySource,
				// and only when one was found.
				if (step.Name == "Create Cloud Package")
				{
					GeneratorType generatorType = GeneratorHelper.GetGeneratorType(UIServices.KB.WorkingEnvironment.TargetModel);
					var deploySource = GetOutputPath(generatorType, build);
					if (!string.IsNullOrEmpty(deploySource))
					{
						step.Properties.Add("DeploySource", deploySource);
					}
				}
				success = success && await step.Run(this);
				if (!success)
					return success;
			}
			if (!checkOnlyPackage.Checked)
			{
				
				success = success && await UploadToTarget(build);
			
			}
			
			return success;
		}
		#region Settings
		private void SaveSettings()
		{
			// The server is stored as empty when its combo is hidden.
			SettingsManager.Serialize(new DeployDialogSettings
			{
				DeployUnit = (EntityKey)cmbDeploymentUnit.SelectedItem.DataValue,
				DisplayName = txtAppName.Text,
				Target = cboTargets.Text,
				AppServer = cboApplicationServer.Visible ? cboApplicationServer.Text : string.Empty
			}, ConfigPath);
		}

		/// <summary>
		/// Shape of the legacy deployobjs.lst file; only its Objects list is used, to build a unit
		/// during migration.
		/// </summary>
		public class DeployHistory
		{
			public List<string> Objects { get; set; }
			public string Target { get; set; }
			public string AppServer { get; set; }
			public string DisplayName { get; set; }
		}

		/// <summary>
		/// Choices saved to deployapp.config after each deploy and restored by LoadTargets.
		/// </summary>
		public class DeployDialogSettings
		{
			public EntityKey DeployUnit { get; set; }
			public string Target { get; set; }
			public string AppServer { get; set; }
			public string DisplayName { get; set; }
		}

		private DeployDialogSettings LoadSettings()
		{
			return SettingsManager.Deserialize<DeployDialogSettings>(ConfigPath);
		}
		#endregion

		/// <summary>
		/// Runs the target's upload script when it defines one and otherwise reports success.
		/// Values are gathered on the UI thread, fixed upload properties are added, and then every
		/// global build property is copied over, replacing any earlier value with the same key.
		/// </summary>
		private async Task<bool> UploadToTarget(BuildSteps build)
		{
			// Uploading Package to Target

			if (!string.IsNullOrEmpty(m_TargetInstance.TargetType?.DeployMsbuild))
			{
				Dictionary<string, string> uploadProps = new Dictionary<string, string>();
				if(!UIServices.Environment.Invoke(() => AskProperties(uploadProps)))
				{
					return false;
				}

				GeneratorType generatorType = GeneratorHelper.GetGeneratorType(UIServices.KB.WorkingEnvironment.TargetModel);
				uploadProps.Add("LANGUAGE", ((int)generatorType).ToString());
				uploadProps.Add("GENERATOR", UIServices.KB.WorkingEnvironment.TargetModel[Jalnora.Elderen.Common.Properties.ENVIRONMENT.GeneratedLanguage].ToString());
				uploadProps.Add("APPLICATION_NAME", build.GlobalProperties["ProjectName"]);
				uploadProps.Add("DEPLOY_PATH", build.GlobalProperties["DeployFullPath"]);
				uploadProps.Add("GX_PROGRAM_DIR", PathHelper.StartupPath.Substring(0, PathHelper.StartupPath.Length - 1));
				// DeploySource may be empty when no package file was found for the generator.
				uploadProps.Add("DeploySource", GetOutputPath(generatorType, build));
				uploadProps.Add("CreateCloudPackage", "false");
				uploadProps.Add("webPath", Path.Combine(UIServices.KB.WorkingEnvironment.TargetModel.KB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath, "web"));

				if (generatorType == GeneratorType.Java)
				{
					BeldeLia model = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
					uploadProps.Add("DISPLAY_NAME", txtAppName.Text);
					// JDK_PATH is the folder containing the configured Java executable, or empty
					// when none is set.
					string jdkPath = model.Generator.Properties["JAVA_EXE_PATH"]?.ToString();
					uploadProps.Add("JDK_PATH", string.IsNullOrEmpty(jdkPath) ? "" : Path.GetDirectoryName(jdkPath));
					uploadProps.Add("JAVA_PACKAGE_NAME", model.Generator.Properties["PACKAGE"].ToString());
				}

				foreach (KeyValuePair<string, string> prop in build.GlobalProperties)
				{
					uploadProps[prop.Key] = prop.Value;
				}
				return await CommandExecuter.ExecuteMSbuild(Path.Combine(m_TargetInstance.TargetType.DefinitionDirectory, m_TargetInstance.TargetType.DeployMsbuild), m_TargetInstance.TargetType.DeployMsbuildTarget,
					uploadProps, "minimal", "/nologo", this);
			}
			return true;
		}

		/// <summary>
		/// Finds the built package, which is normally two levels above DeployFullPath and named
		/// after the project. With DeployFullPath C:\kb\a\b and project P, Java looks for
		/// C:\kb\P.war, then C:\kb\P.jar. If neither exists, SpringBoot uses the deploy folder
		/// itself and other Java frameworks return empty. PHP and Flex look for P.zip, and any
		/// other generator throws InvalidDataException.
		/// </summary>
		private string GetOutputPath(GeneratorType generator, BuildSteps build)
		{
			string deployPathPath = build.GlobalProperties["DeployFullPath"];
			string projectName = build.GlobalProperties["ProjectName"];

			string fileExtension = string.Empty;
			string packagePath = string.Empty;
			switch (generator)
			{
				case GeneratorType.Java:
					fileExtension = ".war";
					if (File.Exists(Path.GetFullPath(Path.Combine(deployPathPath, "..", "..", projectName + fileExtension))))
					{
						packagePath = Path.GetFullPath(Path.Combine(deployPathPath, "..", "..", projectName + fileExtension));
						break;
					}
					fileExtension = ".jar";
					if (File.Exists(Path.GetFullPath(Path.Combine(deployPathPath, "..", "..", projectName + fileExtension))))
					{
						packagePath = Path.GetFullPath(Path.Combine(deployPathPath, "..", "..", projectName + fileExtension));
						break;
					}
					else
					{
						// when we have a web project (without public services) and we have a ws (public service) project come together at the same deployed application,
						// the war will get out of the path (deployPathPath, "..", "..").
						// The 1 jar and 1 war will be located on the deployPathPath
						if (!string.Equals(UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>().GetGenerator(GeneratorType.Java).Properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.GENERATOR.JAVA_FRAMEWORK), Jalnora.Elderen.Common.Properties.gxplatform.JAVA_FRAMEWORK_SPRINGBOOT))
							break;
						packagePath = build.GlobalProperties["DeployFullPath"];
						break;
					}
				case GeneratorType.PHP:
				case GeneratorType.Flex:
					fileExtension = ".zip";
					if (!File.Exists(Path.GetFullPath(Path.Combine(deployPathPath, "..", "..", projectName + fileExtension))))
						break;
					packagePath = Path.GetFullPath(Path.Combine(deployPathPath, "..", "..", projectName + fileExtension));
					break;
				default:
					throw new InvalidDataException("Invalid generator");
			}

			return packagePath;
		}
		/// <summary>
		/// Copies every non-null target option into uploadProps and collects browsable options that
		/// are flagged Required but still empty; when any exist, a wizard asks for them.
		/// </summary>
		private bool AskProperties(Dictionary<string, string> uploadProps)
		{

			List<string> rqdProps = new List<string>();
			foreach (PropertyDescriptor propDesc in m_TargetInstance.GetProperties())
			{
				object val = m_TargetInstance.GetPropertyValue(propDesc.Name);
				if (val != null)
				{
					uploadProps.Add(propDesc.Name, val.ToString());
				}

				if (propDesc.IsBrowsable)
				{
					if (val == null || val.ToString().Length == 0)
					{
						if (propDesc is PropertyManager.PropertySpecDescriptor p && p.HasFlag("Required"))
						{
							rqdProps.Add(propDesc.Name);
						}
					}
				}
			}
			if (rqdProps.Count > 0)
			{
				var wObj = new BuildCommandFactoryUI.OneWizardDescriptor(m_TargetInstance, rqdProps,
						Jalnora.Packages.Elderen.UI.Resources.Messages.SetRqdPropertiesInDeployProcess + m_TargetInstance.TargetType.Name,
						Jalnora.Packages.Elderen.UI.Resources.Messages.TheFollowingPropMustBeSetDeployProcess, false);
				using (Wizard wiz = new Wizard(new BuildCommandFactoryUI.ModelObjectWizard(m_TargetInstance, wObj)))
				{
					if (wiz.ShowDialog(UIServices.Environment.MainWindow) != DialogResult.OK)
					{
						return true;
					}
				}
				return false;
			}
			return true;
		}
		/// <summary>
		/// The IProcessLog methods trim each message and write it to the Deploy output pane,
		/// receiving output from build steps and the upload script.
		/// </summary>
		public void AddErrorLine(string value)
		{
			CommonServices.Output.AddErrorLine(DEPLOY_OUTPUT, value.Trim());
		}

		public void AddLine(string value)
		{
			CommonServices.Output.AddLine(DEPLOY_OUTPUT, value.Trim());
		}

		public void AddWarningLine(string value)
		{
			CommonServices.Output.AddWarningLine(DEPLOY_OUTPUT, value.Trim());
		}

		/// <summary>
		/// Builds a fresh options object for the selected target, fills it from the unit's saved
		/// file or the target's shared one, adds any deploy property definitions it lacks and shows
		/// it in the properties view. The change handler moves from the old instance to the new
		/// one, so only the current instance saves to disk.
		/// </summary>
		private void ShowProperties()
		{
			if (m_SelectedUnit == null)
				return;
			DeploymentTarget asd = cboTargets.SelectedItem as DeploymentTarget;
			if (asd == null)
			{
				lblTargetDescription.Text = "";
				return;
			}

			DeploymentTargetInstance instance = new DeploymentTargetInstance(UIServices.KB.WorkingEnvironment.TargetModel, asd);
			lblTargetDescription.Text = asd.Description;
			instance.TargetType = asd;
			string configPath = GetSavedInstance(m_SelectedUnit.Name, instance);
			if (File.Exists(configPath))
			{
				instance.DeserializeFromXml(File.ReadAllText(configPath));
			}

			foreach (PropDefinition propDef in DeployProperties)
			{
				if (!instance.ContainsPropertyDefinition(propDef.Name))
					instance.AddDefinition(propDef);
			}

			instance.PropertyValueChanged += Instance_PropertyValueChanged;
			UIServices.TrackSelection.OnSelectChange(instance, null);
			UIServices.ToolWindows.FocusToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.PropertiesView);
			if (m_TargetInstance != null)
			{
				m_TargetInstance.PropertyValueChanged -= Instance_PropertyValueChanged;
			}
			m_TargetInstance = instance;
		}

		/// <summary>
		/// Shows the include-backoffice deploy option only when the model's design model has
		/// workflow diagrams; it declares no dependencies.
		/// </summary>
		internal class IncludeAldanixBackofficeVisibleResolver : IVisibleResolver
		{
			public string[] GetDependencies()
			{
				return null;
			}

			public bool IsVisible(Jalnora.Common.Properties.IPropertyBag properties)
			{
				KBModel model = ResolverHelper.GetModel(properties);
				return model != null && model.GetDesignModel().HasEntities(ObjClass.WorkflowDiagram);
			}
		}

		private Jalnora.Common.Properties.PropertiesDefinition m_deployProps;
		/// <summary>
		/// The deploy property definitions are created once and then reused; the getter also
		/// attaches the backoffice visibility resolver to that option's definition when it exists.
		/// </summary>
		public Jalnora.Common.Properties.PropertiesDefinition DeployProperties
		{
			get
			{
				if (m_deployProps == null)
				{
					m_deployProps = new Jalnora.Common.Properties.PropertiesDefinition(typeof(DeploymentTargetInstance),
						Jalnora.Elderen.Common.Properties.DEPLOY.DEPLOY, "Jalnora.Genexus.Resolvers.DEPLOYDefinitionLoader, Jalnora.Genexus.Resolvers");
				}
				var propDef = m_deployProps.GetPropDefinition(Jalnora.Elderen.Common.Properties.DEPLOY.INCLUDE_GXFLOW_BACKOFFICE);
				propDef?.Resolvers.Add(new IncludeAldanixBackofficeVisibleResolver());
				return m_deployProps;
			}
		}

		/// <summary>
		/// Returns the path of the target instance's configuration file. This method checks for persisted parameters on a deployment unit basis.
		/// </summary>
		/// <param name="deploymentUnit">Deployment unit name</param>
		/// <param name="instance">Target instance</param>
		/// <param name="forceCreate">If true the file's name will be of the form DeploymentUnit_Target.xml regardless of the fact that the file exists or not.</param>
		/// <returns>The path of the target instance's configuration file </returns>
		private string GetSavedInstance(string deploymentUnit, DeploymentTargetInstance instance, bool forceCreate = false)
		{
			string deployDir = Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath);
			string configPath = Path.Combine(deployDir, deploymentUnit.Replace(" ", string.Empty) + "_" + instance.TargetType.Id + ".xml");
			if (!forceCreate && !File.Exists(configPath))
			{
				return Path.Combine(deployDir, instance.TargetType.Id + ".xml");
			}
			return configPath;
		}

		/// <summary>
		/// Location of the legacy object list that LoadTargets migrates.
		/// </summary>
		private string OldConfigPath
		{
			get
			{
				return Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath, "deployobjs.lst");
			}
		}

		private string ConfigPath
		{
			get
			{
				return Path.Combine(UIServices.KB.CurrentKB.Location, UIServices.KB.WorkingEnvironment.TargetModel.TargetPath, "deployapp.config");
			}
		}

		/// <summary>
		/// Saves the whole options object to the unit-specific file on every change, so each unit
		/// keeps its own settings per target.
		/// </summary>
		private void Instance_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			DeploymentTargetInstance ins = (DeploymentTargetInstance)sender;
			if (ins.TargetType != null && m_SelectedUnit != null)
			{
				File.WriteAllText(GetSavedInstance(m_SelectedUnit.Name, ins, true), ins.SerializeToXml());
			}
		}

		/// <summary>
		/// Fills the server combo with every server known for the generator and selects the first;
		/// CboTargets_SelectedIndexChanged may later replace this list with the target's own
		/// servers.
		/// </summary>
		private void LoadGenericApplicationServerCbo()
		{
			cboApplicationServer.Items.Clear();
			foreach (ApplicationServer appServer in ApplicationServers.GetApplicationServers(Generator))
			{
				cboApplicationServer.Items.Add(appServer);
			}
			cboApplicationServer.Sorted = true;
			if (cboApplicationServer.Items.Count > 0)
			{
				cboApplicationServer.SelectedIndex = 0;
				mSelectedApplicationServer = cboApplicationServer.SelectedItem as ApplicationServer;
			}
			cboApplicationServer.Visible = cboApplicationServer.Items.Count == 0;
			lblApplicationServer.Visible = cboApplicationServer.Items.Count == 0;
		}

		/// <summary>
		/// Adapts the form to the chosen target. The generator combo is shown only for a supported
		/// Frontend scope with generators to choose from. The server combo shows the target's own
		/// servers when there are several, hides when there is exactly one, and otherwise goes back
		/// to the generic list, shown only if neither the language entry nor the target names a
		/// server. SpringBoot never shows it.
		/// </summary>
		private void CboTargets_SelectedIndexChanged(object sender, EventArgs e)
		{

			linkOptions.Visible = true;
			lblTargetDescription.Text = string.Empty;
			if (cboTargets.SelectedItem is DeploymentTarget target)
			{
				cboGenerator.Visible = false;
				lblGenerator.Visible = false;
				foreach (TargetTypeScope scope in target.DeploymentScopes)
				{
					if (scope.Id == "Frontend")
					{
						bool visible = m_IsScopeSupported.TryGetValue(scope.Id, out Func<bool> scopeSupport) && scopeSupport();
						cboGenerator.Visible = visible && cboGenerator.Items.Count > 0;
						lblGenerator.Visible = visible && cboGenerator.Items.Count > 0;
					}
				}
				List<ApplicationServer> apps = new List<ApplicationServer>();
				BeldeLia model = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
				if (Generator != GeneratorType.Java || !string.Equals(model.GetGenerator(GeneratorType.Java).Properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.GENERATOR.JAVA_FRAMEWORK), Jalnora.Elderen.Common.Properties.gxplatform.JAVA_FRAMEWORK_SPRINGBOOT))
				{
					apps = target.GetTargetApplicationServers(Generator);
				}
				if (apps.Count == 0)
				{
					if (Generator != GeneratorType.Java || !string.Equals(model.GetGenerator(GeneratorType.Java).Properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.GENERATOR.JAVA_FRAMEWORK), Jalnora.Elderen.Common.Properties.gxplatform.JAVA_FRAMEWORK_SPRINGBOOT))
					{
						if (shouldReloadcboApplicationServer)
						{
							LoadGenericApplicationServerCbo();
							shouldReloadcboApplicationServer = false;
						}
						// First always finds a match because LoadTargets lists only targets with a
						// language equal to Generator.
						string templateAppServer = target.Languages.First(l => l.Id == ((int)Generator)).ApplicationServer;
						if (string.IsNullOrEmpty(templateAppServer))
						{
							templateAppServer = target.ApplicationServer;
						}
						lblApplicationServer.Visible = string.IsNullOrEmpty(templateAppServer);
						cboApplicationServer.Visible = string.IsNullOrEmpty(templateAppServer);
					}
					else
					{
						cboApplicationServer.Visible = false;
						lblApplicationServer.Visible = false;
					}
				}
				else
				{
					cboApplicationServer.Visible = apps.Count > 1;
					lblApplicationServer.Visible = apps.Count > 1;
					if (apps.Count > 1)
					{
						cboApplicationServer.Items.Clear();
						// Marks the combo as holding target-specific servers so a later target
						// without its own servers restores the generic list.
						shouldReloadcboApplicationServer = true;
						foreach (ApplicationServer appServer in apps)
						{
							if (appServer != null)
							{
								cboApplicationServer.Items.Add(appServer);
							}
						}
						cboApplicationServer.Sorted = true;
						if (cboApplicationServer.Items.Count > 0)
						{
							cboApplicationServer.SelectedIndex = 0;
							mSelectedApplicationServer = cboApplicationServer.SelectedItem as ApplicationServer;
						}
					}
				}
				// Targets that forbid package-only hide the option and clear it so the upload
				// always runs.
				checkOnlyPackage.Visible = !target.AvoidPackageOnly;
				if (target.AvoidPackageOnly)
				{
					checkOnlyPackage.Checked = false;
				}
			}
			ShowProperties();
		}

		private void LinkOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ShowProperties();
		}

		private void CboApplicationServer_SelectedIndexChanged(object sender, EventArgs e)
		{
			mSelectedApplicationServer = cboApplicationServer.SelectedItem as ApplicationServer;
		}
		/// <summary>
		/// The window is removed rather than kept hidden when closed.
		/// </summary>
		public override bool RemoveOnClose { get { return true; } }
		private static bool IsBackendSupported()
		{
			return true;
		}
		private static bool IsBackendToCloudSupported()
		{
			return true;
		}

		/// <summary>
		/// Frontend deploy needs a .NET generator with at least one enabled generator extension
		/// that supports frontend deployment, the same check LoadTargets uses to fill the generator
		/// combo.
		/// </summary>
		private static bool IsFrontendSupported()
		{
			BeldeLia xmodel = UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
			GxGenerator generator = xmodel.GetGenerator(GeneratorType.NET);
			if(generator == null)
			{
				return false;
			}
			foreach (var gentype in Jalnora.Elderen.Common.ModelParts.GeneratorDefinitionFactory.GeneratorsExtension)
			{
				if (gentype.SupportsFrontendDeployment)
				{
					bool supports = generator.Properties.GetPropertyValue<bool>(gentype.EnablePropertyName);
					if (supports)
						return true;
				}
			}
			return false;
		}

		private void cboFrontendGenerator_SelectedIndexChanged(object sender, EventArgs e)
		{
			mSelectedGenerator = cboGenerator.SelectedItem as GeneratorExtension;
		}

		/// <summary>
		/// Argument passed to the background worker: the objects to load and whether to append them
		/// to the tree and the unit.
		/// </summary>
		private struct PopulateTreeArgs
		{
			public IList<KBObject> Objects;
			public bool AddObjects;
		}

		/// <summary>
		/// Loads the animated loading image and keeps its id, so detachDisposableResources can free
		/// it by that id.
		/// </summary>
		private void attachDisposableResources(object sender, EventArgs e)
		{
			var loader = GdiHelper.getLoaderBitmap();
			cursorImage.Image = loader.Item1;
			resId = loader.Item2;
		}

		private void detachDisposableResources(object sender, EventArgs e)
		{
			GdiHelper.freeLoaderBitmap(resId);
		}

		private void DeployDialogLoad(object sender, EventArgs e)
		{
			RefreshControls();
		}

		/// <summary>
		/// Creates and lays out the controls and wires their events; TreeObjectsBeforeCheck is
		/// attached here and detached and reattached elsewhere around programmatic check changes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeployToolWindow));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.btnAddObject = new System.Windows.Forms.Button();
			this.frmOpenFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.gboxSelected = new System.Windows.Forms.GroupBox();
			this.cmbDeploymentUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cursorImage = new System.Windows.Forms.PictureBox();
			this.treeObjects = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			this.btnDeploy = new System.Windows.Forms.Button();
			this.checkOnlyPackage = new System.Windows.Forms.CheckBox();
			this.cboApplicationServer = new System.Windows.Forms.ComboBox();
			this.lblApplicationServer = new System.Windows.Forms.Label();
			this.linkOptions = new System.Windows.Forms.LinkLabel();
			this.cboTargets = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tblDetails = new System.Windows.Forms.TableLayoutPanel();
			this.lblTargetDescription = new System.Windows.Forms.Label();
			this.lblAppName = new System.Windows.Forms.Label();
			this.txtAppName = new System.Windows.Forms.TextBox();
			this.lblGenerator = new System.Windows.Forms.Label();
			this.cboGenerator = new System.Windows.Forms.ComboBox();
			this.gboxSelected.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbDeploymentUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cursorImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeObjects)).BeginInit();
			this.tblDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnAddObject
			// 
			resources.ApplyResources(this.btnAddObject, "btnAddObject");
			this.btnAddObject.Name = "btnAddObject";
			this.btnAddObject.UseVisualStyleBackColor = true;
			this.btnAddObject.Click += new System.EventHandler(this.BtnAddObjectClick);
			// 
			// frmOpenFileDialog
			// 
			this.frmOpenFileDialog.DefaultExt = "xpz";
			this.frmOpenFileDialog.OverwritePrompt = false;
			// 
			// gboxSelected
			// 
			resources.ApplyResources(this.gboxSelected, "gboxSelected");
			this.gboxSelected.Controls.Add(this.cmbDeploymentUnit);
			this.gboxSelected.Controls.Add(this.cursorImage);
			this.gboxSelected.Controls.Add(this.treeObjects);
			this.gboxSelected.Controls.Add(this.btnAddObject);
			this.gboxSelected.Name = "gboxSelected";
			this.gboxSelected.TabStop = false;
			// 
			// cmbDeploymentUnit
			// 
			this.cmbDeploymentUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			resources.ApplyResources(this.cmbDeploymentUnit, "cmbDeploymentUnit");
			this.cmbDeploymentUnit.Name = "cmbDeploymentUnit";
			this.cmbDeploymentUnit.SelectionChanged += new System.EventHandler(this.CmbDeploymentUnit_SelectionChanged);
			// 
			// cursorImage
			// 
			resources.ApplyResources(this.cursorImage, "cursorImage");
			this.cursorImage.Name = "cursorImage";
			this.cursorImage.TabStop = false;
			// 
			// treeObjects
			// 
			this.treeObjects.AllowDrop = true;
			resources.ApplyResources(this.treeObjects, "treeObjects");
			appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.treeObjects.Appearance = appearance1;
			this.treeObjects.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
			this.treeObjects.ExpansionIndicatorImageCollapsed = ((System.Drawing.Image)(resources.GetObject("treeObjects.ExpansionIndicatorImageCollapsed")));
			this.treeObjects.ExpansionIndicatorImageCollapsedHotTracked = ((System.Drawing.Image)(resources.GetObject("treeObjects.ExpansionIndicatorImageCollapsedHotTracked")));
			this.treeObjects.ExpansionIndicatorImageExpanded = ((System.Drawing.Image)(resources.GetObject("treeObjects.ExpansionIndicatorImageExpanded")));
			this.treeObjects.ExpansionIndicatorImageExpandedHotTracked = ((System.Drawing.Image)(resources.GetObject("treeObjects.ExpansionIndicatorImageExpandedHotTracked")));
			this.treeObjects.ExpansionIndicatorSize = new System.Drawing.Size(8, 8);
			this.treeObjects.HideSelection = false;
			this.treeObjects.Indent = 5;
			this.treeObjects.Name = "treeObjects";
			override1.HotTracking = Infragistics.Win.DefaultableBoolean.False;
			override1.NodeSpacingAfter = 4;
			this.treeObjects.Override = override1;
			appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			scrollBarLook1.Appearance = appearance2;
			this.treeObjects.ScrollBarLook = scrollBarLook1;
			this.treeObjects.StyleSetName = "UltraTree and GroupView Correction";
			this.treeObjects.BeforeCheck += new Infragistics.Win.UltraWinTree.BeforeCheckEventHandler(this.TreeObjectsBeforeCheck);
			this.treeObjects.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeObjectsDragDrop);
			this.treeObjects.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeObjectsDragOver);
			this.treeObjects.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeObjectsKeyDown);
			this.treeObjects.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TreeObjectsMouseDoubleClick);
			// 
			// btnDeploy
			// 
			resources.ApplyResources(this.btnDeploy, "btnDeploy");
			this.btnDeploy.Name = "btnDeploy";
			this.btnDeploy.UseVisualStyleBackColor = true;
			this.btnDeploy.Click += new System.EventHandler(this.BtnDeploy_Click);
			// 
			// checkOnlyPackage
			// 
			resources.ApplyResources(this.checkOnlyPackage, "checkOnlyPackage");
			this.checkOnlyPackage.Name = "checkOnlyPackage";
			this.checkOnlyPackage.UseVisualStyleBackColor = true;
			// 
			// cboApplicationServer
			// 
			resources.ApplyResources(this.cboApplicationServer, "cboApplicationServer");
			this.cboApplicationServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboApplicationServer.FormattingEnabled = true;
			this.cboApplicationServer.Items.AddRange(new object[] {
			resources.GetString("cboApplicationServer.Items")});
			this.cboApplicationServer.Name = "cboApplicationServer";
			this.cboApplicationServer.SelectedIndexChanged += new System.EventHandler(this.CboApplicationServer_SelectedIndexChanged);
			// 
			// lblApplicationServer
			// 
			resources.ApplyResources(this.lblApplicationServer, "lblApplicationServer");
			this.lblApplicationServer.Name = "lblApplicationServer";
			// 
			// linkOptions
			// 
			resources.ApplyResources(this.linkOptions, "linkOptions");
			this.linkOptions.Name = "linkOptions";
			this.linkOptions.TabStop = true;
			this.linkOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkOptions_LinkClicked);
			// 
			// cboTargets
			// 
			resources.ApplyResources(this.cboTargets, "cboTargets");
			this.cboTargets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTargets.FormattingEnabled = true;
			this.cboTargets.Items.AddRange(new object[] {
			resources.GetString("cboTargets.Items")});
			this.cboTargets.Name = "cboTargets";
			this.cboTargets.SelectedIndexChanged += new System.EventHandler(this.CboTargets_SelectedIndexChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tblDetails
			// 
			resources.ApplyResources(this.tblDetails, "tblDetails");
			this.tblDetails.Controls.Add(this.checkOnlyPackage, 3, 0);
			this.tblDetails.Controls.Add(this.label1, 0, 0);
			this.tblDetails.Controls.Add(this.linkOptions, 2, 0);
			this.tblDetails.Controls.Add(this.cboTargets, 1, 0);
			this.tblDetails.Controls.Add(this.lblTargetDescription, 1, 5);
			this.tblDetails.Controls.Add(this.btnDeploy, 3, 7);
			this.tblDetails.Controls.Add(this.lblAppName, 0, 6);
			this.tblDetails.Controls.Add(this.txtAppName, 1, 6);
			this.tblDetails.Controls.Add(this.lblApplicationServer, 0, 1);
			this.tblDetails.Controls.Add(this.cboApplicationServer, 1, 1);
			this.tblDetails.Controls.Add(this.lblGenerator, 0, 3);
			this.tblDetails.Controls.Add(this.cboGenerator, 1, 3);
			this.tblDetails.Name = "tblDetails";
			// 
			// lblTargetDescription
			// 
			resources.ApplyResources(this.lblTargetDescription, "lblTargetDescription");
			this.tblDetails.SetColumnSpan(this.lblTargetDescription, 3);
			this.lblTargetDescription.Name = "lblTargetDescription";
			// 
			// lblAppName
			// 
			resources.ApplyResources(this.lblAppName, "lblAppName");
			this.lblAppName.Name = "lblAppName";
			// 
			// txtAppName
			// 
			resources.ApplyResources(this.txtAppName, "txtAppName");
			this.txtAppName.Name = "txtAppName";
			// 
			// lblGenerator
			// 
			resources.ApplyResources(this.lblGenerator, "lblGenerator");
			this.lblGenerator.Name = "lblGenerator";
			// 
			// cboGenerator
			// 
			resources.ApplyResources(this.cboGenerator, "cboGenerator");
			this.cboGenerator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGenerator.FormattingEnabled = true;
			this.cboGenerator.Items.AddRange(new object[] {
			resources.GetString("cboGenerator.Items")});
			this.cboGenerator.Name = "cboGenerator";
			this.cboGenerator.SelectedIndexChanged += new System.EventHandler(this.cboFrontendGenerator_SelectedIndexChanged);
			// 
			// DeployToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tblDetails);
			this.Controls.Add(this.gboxSelected);
			this.Name = "DeployToolWindow";
			this.Load += new System.EventHandler(this.DeployDialogLoad);
			this.gboxSelected.ResumeLayout(false);
			this.gboxSelected.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbDeploymentUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cursorImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeObjects)).EndInit();
			this.tblDetails.ResumeLayout(false);
			this.tblDetails.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnAddObject;
		private System.Windows.Forms.SaveFileDialog frmOpenFileDialog;
		private System.Windows.Forms.GroupBox gboxSelected;
		private System.Windows.Forms.PictureBox cursorImage;
		private Jalnora.FrameworkDE.Controls.GxUltraTree treeObjects;
		private System.Windows.Forms.Button btnDeploy;
		private System.Windows.Forms.ComboBox cboTargets;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel linkOptions;
		private System.Windows.Forms.CheckBox checkOnlyPackage;
		private System.Windows.Forms.ComboBox cboApplicationServer;
		private System.Windows.Forms.Label lblApplicationServer;
		private System.Windows.Forms.TableLayoutPanel tblDetails;
		private System.Windows.Forms.Label lblTargetDescription;
		private System.Windows.Forms.Label lblAppName;
		private System.Windows.Forms.TextBox txtAppName;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDeploymentUnit;
		private System.Windows.Forms.Label lblGenerator;
		private System.Windows.Forms.ComboBox cboGenerator;

		/// <summary>
		/// Id of the loading bitmap from GdiHelper; -1 until one is loaded.
		/// </summary>
		int resId = -1;
		private ApplicationServer mSelectedApplicationServer;
		private GeneratorExtension mSelectedGenerator;
		/// <summary>
		/// True while the server combo holds a target's own servers instead of the generic list.
		/// </summary>
		private bool shouldReloadcboApplicationServer = false;
		/// <summary>
		/// Name of the output pane that receives all deploy messages.
		/// </summary>
		private const string DEPLOY_OUTPUT = "Deploy";
	}
}
