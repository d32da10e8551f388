/*
 * A modal WinForms dialog for creating a model object. The user picks a category in the tree, an
 * object type in the list, a name, a description and, for types that use modules, a parent module
 * or folder. Run applies the caller's options, fills the category and type tables, and shows the
 * dialog; the choices are returned through the Selected* properties when the result is OK. The
 * last category, type and icons view are written to an XML profile on every close and read back by
 * the constructor, and the two static fields that hold them are shared by every instance.
 * SelectedType must be set before LoadObjectTypes runs, because the filtering reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework;
using System.Xml.Linq;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Exceptions;
using System.Linq;
using Jalnora.Core.UI.Properties;
using Jalnora.Core.UI.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using System.Drawing;
using Infragistics.Win.UltraWinToolTip;
namespace Jalnora.Core.UI.Dialogs
{
	internal partial class DlgNewObject : Form
	{
		/// <summary>
		/// Parent given to Run or found from the model tree on Load; it becomes
		/// m_LastSelectedParent only when no initial category was given and the parent is not an
		/// interface.
		/// </summary>
		private IKBObjectParent m_InitialParent;

		private KBCategory m_InitialCategory;

		/// <summary>
		/// Maps a category id to its visible types: every listed type is added under
		/// s_ALLCategoryGuid and again under each of its own categories.
		/// </summary>
		private readonly MultiDictionary<Guid, KBObjectDescriptor> m_CategoriesObjects = new MultiDictionary<Guid, KBObjectDescriptor>();

		private readonly Dictionary<Guid, KBObjectCategoryDescriptor> m_Categories = new Dictionary<Guid, KBObjectCategoryDescriptor>();

		/// <summary>
		/// Stays true until the name box is edited; while true, each newly selected type replaces
		/// the name with its provider's default name.
		/// </summary>
		private bool m_DefaultName = true;

		/// <summary>
		/// The help keyword currently registered, removed before the next one is added so that only
		/// one object keyword is active.
		/// </summary>
		private string m_LastHelpKeyword;

		/// <summary>
		/// Id of the category whose types fill the list; SelectCategory returns early when asked
		/// for it again.
		/// </summary>
		private Guid? m_CurrentCategory;

		private static PropertiesDefinition m_SettingsDefinition;

		/// <summary>
		/// Shared across instances; loaded from the profile and used on Load to choose the starting
		/// tree node.
		/// </summary>
		private static Guid m_SelectedCategory = Guid.Empty;

		private static bool m_IconsView = false;

		private KBObjectCategoryDescriptor m_ALLCategory;

		/// <summary>
		/// Parent remembered across type changes, so that switching to a type without modules and
		/// back restores it.
		/// </summary>
		private IKBObjectParent m_LastSelectedParent;

		/// <summary>
		/// Set when Run receives a specific type; restricts the tree to that type's categories and
		/// moves focus to the name box.
		/// </summary>
		private bool m_OnlySpecificType;

		/// <summary>
		/// Copy of the caller's allowed types; when it is empty, SelectCategory lists every type in
		/// the category.
		/// </summary>
		private IList<KBObjectDescriptor> m_ValidTypes;

		/// <summary>
		/// Guid.Empty is the id of the synthetic "all types" category; LoadCategories skips package
		/// categories with an empty id, so they cannot collide with it.
		/// </summary>
		private static Guid s_ALLCategoryGuid = Guid.Empty;

		private IContainer components;

		private Button btnCreate;

		private TextBox txtName;

		private TextBox txtDesc;

		private Label lblName;

		private Label lblDescription;

		private Label lblFolder;

		private Button btnCancel;

		private TableLayoutPanel tblTypes;

		private Label lblSelectCategory;

		private ImageList images;

		private TreeView trvObjType;

		private Label lblSelectType;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ErrorProvider nameError;

		private ErrorProvider parentError;

		private UltraToolTipManager ultraToolTipManager1;

		private System.Windows.Forms.ListView listView1;

		private ModuleFolderEdit editParent;

		private TableLayoutPanel tblLayout;

		private Label lblHelp;

		private LineControl lineInformation;

		/// <summary>
		/// True until the user types a description; while true, each name edit regenerates the
		/// description from the name.
		/// </summary>
		public bool IsDefaultDescription { get; private set; } = true;

		public DlgNewObject()
		{
			// Right-to-left must be set before InitializeComponent so that the layout is built
			// mirrored.
			if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
			{
				RightToLeft = RightToLeft.Yes;
				RightToLeftLayout = true;
			}
			InitializeComponent();
			toolStripButton1.Image = Jalnora.Core.UI.Properties.Resources.ActionChangeListView.ToBitmap();
			images.ImageSize = ScreenDPI.DefaultImageSize;
			base.MinimumSize = ScreenDPI.GetSize(580, 400);
			// LoadSettings runs before SetIconsView so that the saved view mode is applied, not
			// the designer default.
			LoadSettings();
			SetIconsView(m_IconsView);
			nameError.ContainerControl = this;
			nameError.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
			txtName.Validating += txtName_Validating;
			parentError.ContainerControl = this;
			parentError.SetIconAlignment(editParent, ErrorIconAlignment.MiddleRight);
			editParent.Validating += editParent_Validating;
		}

		/// <summary>
		/// With ShowCategories off, the category column is sized to one absolute pixel, which hides
		/// the tree. Module is applied first and Folder afterwards, so a folder overrides it.
		/// m_ValidTypes, m_OnlySpecificType and SelectedType must be set before LoadObjectTypes,
		/// which filters with them. Returns true only when the dialog closes with OK.
		/// </summary>
		public bool Run(CreateObjectOptions options)
		{
			tblTypes.ColumnStyles[0].SizeType = (options.ShowCategories ? SizeType.Percent : SizeType.Absolute);
			tblTypes.ColumnStyles[0].Width = (options.ShowCategories ? 30 : 1);
			if (options.Module != null)
			{
				SelectedParent = options.Module;
			}
			m_ValidTypes = new List<KBObjectDescriptor>(options.Types);
			if (options.Type != null)
			{
				m_OnlySpecificType = true;
				SelectedType = options.Type;
				txtName.Focus();
			}
			LoadObjectTypes();
			if (options.Name != null)
			{
				SelectedName = options.Name;
			}
			if (options.Folder != null)
			{
				SelectedParent = options.Folder;
			}
			if (options.Category != null && !options.Category.IsDynamic)
			{
				m_InitialCategory = options.Category;
			}
			if (SelectedParent != null)
			{
				m_InitialParent = SelectedParent;
			}
			return ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK;
		}

		/// <summary>
		/// Cancelling lets the error provider's message stand next to the name box.
		/// </summary>
		private void txtName_Validating(object sender, CancelEventArgs e)
		{
			if (!ValidateName(txtName.Text))
			{
				e.Cancel = true;
			}
		}

		private void editParent_Validating(object sender, CancelEventArgs e)
		{
			if (!ValidParent())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The all-types category is added when no specific type was requested, or when every
		/// category of that type is the all-types id; All is true on an empty list. A type is
		/// listed if it lacks NoShow, or if it is the requested type, and the hooker (when present)
		/// supports it in the current model. Icons are keyed by descriptor.ToString() and added
		/// once.
		/// </summary>
		private void LoadObjectsInformation()
		{
			IPackageHooker hooker = CoreBase.Core.Hooker;
			foreach (KBObjectCategoryDescriptor item in LoadCategories(hooker))
			{
				m_Categories[item.Id] = item;
			}
			if (!m_OnlySpecificType || SelectedType.Categories.All((Guid catGuid) => catGuid == s_ALLCategoryGuid))
			{
				m_ALLCategory = new KBObjectCategoryDescriptor(s_ALLCategoryGuid, Messages.AllTypesCategoryName);
				m_Categories[s_ALLCategoryGuid] = m_ALLCategory;
			}
			{
				foreach (KBObjectDescriptor descriptor in UIServices.Objects.GetKBObjectDescriptors())
				{
					if (((descriptor.Flags & ObjectTypeFlags.NoShow) != ObjectTypeFlags.NoShow || 
						(m_OnlySpecificType && descriptor == SelectedType)) &&
						(hooker == null || hooker.SupportObject(descriptor, UIServices.KB.CurrentModel)))
					{
						m_CategoriesObjects.Add(s_ALLCategoryGuid, descriptor);
						foreach (Guid category in descriptor.Categories)
						{
							if (category != s_ALLCategoryGuid)
							{
								m_CategoriesObjects.Add(category, descriptor);
							}
						}
						if (!images.Images.ContainsKey(descriptor.ToString()))
						{
							images.Images.Add(descriptor.ToString(), descriptor.Icon.ResizeIconDPI());
						}
					}
				}
				return;
			}
		}

		/// <summary>
		/// Returns categories ordered so that each one follows the categories it depends on, using
		/// Kahn's topological sort. Dependencies count only when they are non-empty and name a
		/// known category. Because this is an iterator, none of it runs until the caller enumerates
		/// it.
		/// </summary>
		private IEnumerable<KBObjectCategoryDescriptor> LoadCategories(IPackageHooker hooker)
		{
			List<KBObjectCategoryDescriptor> categories = new List<KBObjectCategoryDescriptor>(PackageManager.Manager.GetKBObjectCategoryDescriptors());
			if (categories.Count == 0)
			{
				yield break;
			}
			// Case-insensitive descending order by name; this pairs with the Stack below, which
			// pops the most recently pushed item first.
			categories.Sort(
				delegate(KBObjectCategoryDescriptor x, KBObjectCategoryDescriptor y)
					{
						return string.Compare(x.Name, y.Name, true) * -1;
					});
			Dictionary<Guid, KBObjectCategoryDescriptor> ordered = new Dictionary<Guid, KBObjectCategoryDescriptor>();
			Dictionary<Guid, KBObjectCategoryDescriptor> pending = new Dictionary<Guid, KBObjectCategoryDescriptor>();
			Dictionary<Guid, List<Guid>> dependencies = new Dictionary<Guid, List<Guid>>();
			foreach (KBObjectCategoryDescriptor item in categories)
			{
				if (item.Id == Guid.Empty)
				{
					continue;
				}
				if (item.Dependencies?.Count > 0)
				{
					foreach (Guid dep in item.Dependencies)
					{
						if (!(dep == Guid.Empty) && categories.Exists((KBObjectCategoryDescriptor x) => x.Id == dep))
						{
							if (!dependencies.ContainsKey(item.Id))
							{
								dependencies.Add(item.Id, new List<Guid>());
							}
							dependencies[item.Id].Add(dep);
						}
					}
				}
				// A category with live dependencies waits in pending; if an earlier duplicate id
				// had been placed in ordered, it is moved out of there.
				if (dependencies.ContainsKey(item.Id))
				{
					if (ordered.ContainsKey(item.Id))
					{
						ordered.Remove(item.Id);
					}
					if (!pending.ContainsKey(item.Id))
					{
						pending.Add(item.Id, item);
					}
				}
				else if (!ordered.ContainsKey(item.Id))
				{
					ordered.Add(item.Id, item);
				}
			}
			Stack<KBObjectCategoryDescriptor> ready = new Stack<KBObjectCategoryDescriptor>(ordered.Values);
			ordered.Clear();
			// Each emitted category is removed from its dependents' lists, and a dependent is
			// released once its list is empty. Example: if B depends on A, popping A empties B's
			// list [A], so B is pushed and comes out after A.
			while (ready.Count > 0)
			{
				KBObjectCategoryDescriptor current = ready.Pop();
				ordered.Add(current.Id, current);
				foreach (Guid id in dependencies.Keys)
				{
					if (dependencies[id].Contains(current.Id))
					{
						dependencies[id].Remove(current.Id);
						if (dependencies[id].Count == 0)
						{
							ready.Push(pending[id]);
							pending.Remove(id);
						}
					}
				}
			}
			// Anything still pending is part of a cycle; it is logged and appended in reverse
			// pending order rather than dropped.
			if (pending.Count > 0)
			{
				TraceManager.Info(GetType().Name + " - Graph cycle found loading object categories: " + string.Join(",", pending.Keys) + ", order could be unexpected.");
				foreach (KBObjectCategoryDescriptor cyclic in pending.Values.Reverse())
				{
					ordered.Add(cyclic.Id, cyclic);
				}
			}
			foreach (KBObjectCategoryDescriptor category in ordered.Values)
			{
				// The hooker filter runs after ordering, so unsupported categories still take part
				// in dependency resolution but are not returned.
				if (hooker == null || hooker.SupportCategory(category, UIServices.KB.CurrentModel))
				{
					yield return category;
				}
			}
		}

		/// <summary>
		/// Adds one root node per category that has types. In specific-type mode it also requires
		/// the category to belong to that type and to hold at least one allowed type.
		/// </summary>
		private void LoadTree()
		{
			trvObjType.Nodes.Clear();
			foreach (KBObjectCategoryDescriptor category in m_Categories.Values)
			{
				if (m_CategoriesObjects[category.Id].Count == 0)
				{
					continue;
				}
				if (m_OnlySpecificType)
				{
					if (!SelectedType.Categories.Contains(category.Id))
					{
						continue;
					}
					if (!m_CategoriesObjects[category.Id].Any(m_ValidTypes.Contains))
					{
						continue;
					}
				}
				trvObjType.Nodes.Add(new TreeNode(category.Name)
				{
					Tag = category
				});
			}
		}

		private void LoadObjectTypes()
		{
			trvObjType.Nodes.Clear();
			LoadObjectsInformation();
			LoadTree();
			trvObjType.ExpandAll();
		}

		/// <summary>
		/// A category tag disables Create and the text boxes; a type tag enables them, shows its
		/// help (or a generated "create a new" text) and updates the parent editor.
		/// </summary>
		private void OnNewSelection(object tag)
		{
			bool isType = tag is KBObjectDescriptor;
			btnCreate.Enabled = isType;
			txtName.Enabled = isType;
			txtDesc.Enabled = isType;
			if (isType)
			{
				KBObjectDescriptor descriptor = (KBObjectDescriptor)tag;
				lblHelp.Text = descriptor.HelpString;
				if (string.IsNullOrEmpty(descriptor.HelpString))
				{
					lblHelp.Text = Messages.FormatCreateANewObject(descriptor.Description);
				}
				if (m_DefaultName)
				{
					txtName.Text = descriptor.Provider.GetDefaultName(UIServices.KB.CurrentModel, descriptor);
					// Assigning txtName.Text raises TextChanged, which clears m_DefaultName, so it
					// is set back to keep default names flowing.
					m_DefaultName = true;
				}
				if (!string.IsNullOrEmpty(m_LastHelpKeyword))
				{
					UIServices.Help.RemoveKeyword(m_LastHelpKeyword);
				}
				m_LastHelpKeyword = HelpServiceKeywordHelper.GetObjectKeyword(descriptor.Name);
				UIServices.Help.AddKeyword(m_LastHelpKeyword);
				ShowFolderModule(descriptor);
			}
		}

		/// <summary>
		/// The tree tag is a category, so OnNewSelection first disables the inputs. SelectCategory
		/// then selects a list item, whose SelectedIndexChanged enables them again for that type.
		/// </summary>
		private void OnAfterSelect(object sender, TreeViewEventArgs e)
		{
			OnNewSelection(e.Node.Tag);
			SelectCategory(e.Node.Tag as KBObjectCategoryDescriptor);
		}

		private void SelectCategory(KBObjectCategoryDescriptor category)
		{
			if (category == null || (m_CurrentCategory.HasValue && m_CurrentCategory.Value == category.Id))
			{
				return;
			}
			listView1.BeginUpdate();
			try
			{
				listView1.Items.Clear();
				m_CurrentCategory = category.Id;
				ListViewItem selectedItem = null;
				// Items are built for every type but added only when no type filter exists or the
				// type passes it.
				foreach (KBObjectDescriptor descriptor in m_CategoriesObjects[category.Id])
				{
					ListViewItem item = new ListViewItem(descriptor.Description)
					{
						ImageKey = descriptor.ToString(),
						Tag = descriptor
					};
					if (m_ValidTypes.Count <= 0 || m_ValidTypes.Contains(descriptor))
					{
						listView1.Items.Add(item);
						if (descriptor == SelectedType)
						{
							selectedItem = item;
						}
					}
				}
				listView1.ListViewItemSorter = new ListViewItemSorter();
				listView1.Sort();
				// Prefers the current SelectedType; otherwise takes the first item after sorting.
				// An empty list leaves no focused item, which makes ValidateName ask for a type.
				if (selectedItem == null && listView1.Items.Count != 0)
				{
					selectedItem = listView1.Items[0];
				}
				listView1.FocusedItem = selectedItem;
				if (selectedItem != null)
				{
					selectedItem.Selected = true;
				}
			}
			finally
			{
				listView1.EndUpdate();
			}
		}

		public KBObjectDescriptor SelectedType { get; set; }

		public IKBObjectParent SelectedParent { get; set; }

		public string SelectedName { get; set; }

		public string SelectedDescription { get; set; }

		/// <summary>
		/// Both checks must pass. The parent is null when the editor is disabled, because the type
		/// does not use modules. Close raises FormClosing, which saves settings, before the type is
		/// added to LastTypes.
		/// </summary>
		private void btnCreate_Click(object sender, EventArgs e)
		{
			if (ValidateName(txtName.Text) && ValidParent())
			{
				base.DialogResult = DialogResult.OK;
				SelectedParent = ((editParent.Enabled && editParent.Value != null) ? (editParent.Value as IKBObjectParent) : null);
				SelectedName = txtName.Text;
				SelectedDescription = txtDesc.Text;
				SelectedType = (GetSelection().Tag as KBObjectDescriptor);
				Close();
				LastTypes.Add(SelectedType);
			}
		}

		/// <summary>
		/// Makes the focused item match the first selected item and returns it; the result can be
		/// null when nothing is focused.
		/// </summary>
		private ListViewItem GetSelection()
		{
			if (listView1.SelectedItems.Count > 0)
			{
				listView1.FocusedItem = listView1.SelectedItems[0];
			}
			return listView1.FocusedItem;
		}

		/// <summary>
		/// Validates by building a throwaway object of the selected type with the name and, if the
		/// type uses modules, the chosen parent. Types that implement IKBObjectUIValidation
		/// validate through that interface. An invalid-name exception shows its message; any other
		/// exception is also reported to ExceptionManager. A non-type focused item passes.
		/// </summary>
		private bool ValidateName(string name)
		{
			if (listView1.FocusedItem == null)
			{
				nameError.SetError(txtName, Messages.SelectanobjectType);
				return false;
			}
			KBObjectDescriptor descriptor = GetSelection().Tag as KBObjectDescriptor;
			if (descriptor == null)
			{
				return true;
			}
			KBObject newObject = KBObject.Create(UIServices.KB.CurrentModel, descriptor.Id);
			try
			{
				newObject.Name = name;
				if (descriptor.Id.UsesModule())
				{
					newObject.Parent = editParent.Value;
				}
				IKBObjectUIValidation validation = newObject as IKBObjectUIValidation;
				if (validation != null)
				{
					validation.ValidateName(name);
				}
				else
				{
					newObject.ValidateName();
				}
				nameError.SetError(txtName, "");
				return true;
			}
			catch (EntityInvalidNameException ex)
			{
				nameError.SetError(txtName, ex.Message);
				return false;
			}
			catch (Exception exception)
			{
				ExceptionManager.HandleException(exception);
				nameError.SetError(txtName, exception.Message);
				return false;
			}
		}

		/// <summary>
		/// Enables the parent editor only for types that use modules. For types with NoFolder, a
		/// folder parent is replaced by its module. An empty value falls back to the last parent,
		/// then to DefaultValue, and root-only types are moved to the root module.
		/// </summary>
		private void ShowFolderModule(KBObjectDescriptor type)
		{
			bool usesModule = type != null && type.Id.UsesModule();
			editParent.Enabled = usesModule;
			if (usesModule)
			{
				bool allowFolders = (type.Flags & ObjectTypeFlags.NoFolder) == 0;
				if (allowFolders != editParent.IncludeFolders)
				{
					editParent.IncludeFolders = allowFolders;
				}
				if (!allowFolders)
				{
					IKBObjectParent parent = (editParent.Value as IKBObjectParent) ?? m_LastSelectedParent;
					if (parent != null && parent.Type == KBObjectClasses.Folder)
					{
						editParent.Value = parent.Module;
					}
				}
				if (editParent.IncludeNone)
				{
					editParent.IncludeNone = false;
				}
				editParent.IncludeOnlyRootModule = type.Id.OnlyRootModule();
				if (editParent.Value == null && m_LastSelectedParent is KBObject lastParent)
				{
					editParent.Value = lastParent;
				}
				if (editParent.Value == null)
				{
					editParent.Value = editParent.DefaultValue;
				}
				if (editParent.IncludeOnlyRootModule)
				{
					KBObject current = editParent.Value;
					if (current != null)
					{
						Module module = current as Module ?? current.Module;
						if (!module.IsRoot)
						{
							editParent.Value = UIServices.KB.CurrentModel.RootModule;
						}
					}
				}
				editParent.AllowDeleteButton = true;
				m_LastSelectedParent = editParent.Value as IKBObjectParent;
			}
			else if (!editParent.IncludeNone)
			{
				m_LastSelectedParent = editParent.Value as IKBObjectParent;
				editParent.IncludeNone = (editParent.IncludeOnlyRootModule = true);
				editParent.IncludeFolders = false;
				editParent.Value = null;
			}
			ValidParent();
		}

		/// <summary>
		/// Clears the error first, then fails only for a root-only type whose parent (the value
		/// itself when it is a Module) lies outside the root module.
		/// </summary>
		private bool ValidParent()
		{
			parentError.SetError(editParent, "");
			if (!editParent.Enabled)
			{
				return true;
			}
			KBObjectDescriptor descriptor = GetSelection()?.Tag as KBObjectDescriptor;
			if (descriptor == null)
			{
				return true;
			}
			if (!descriptor.Id.OnlyRootModule())
			{
				return true;
			}
			Module module = editParent.Value as Module ?? editParent.Value.Module;
			if (module.IsRoot)
			{
				return true;
			}
			parentError.SetError(editParent, Messages.FormatObjectTypeIsOnlyAllowedInRootModule(descriptor.Description));
			return false;
		}

		/// <summary>
		/// Turns the preset name into a provider default name, then finds an initial parent if none
		/// was given: it walks up object nodes until one can be a parent, takes a module node's
		/// module, and stops at any other node. Selecting the tree node raises AfterSelect, which
		/// fills the list.
		/// </summary>
		private void DlgNewObject_Load(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(SelectedName) && SelectedType != null)
			{
				txtName.Text = SelectedType.Provider.GetDefaultName(UIServices.KB.CurrentModel, SelectedName, SelectedType);
			}
			if (m_InitialParent == null)
			{
				IModelTreeNode modelNode = UIServices.ModelTree.GetModelTree().SelectedNode;
				while (modelNode != null)
				{
					if (modelNode is ObjectNode objectNode)
					{
						if (objectNode.Object is IKBObjectParent parent)
						{
							m_InitialParent = parent;
							break;
						}
						modelNode = objectNode.Parent;
						continue;
					}
					if (!(modelNode is IModuleNode moduleNode))
					{
						break;
					}
					m_InitialParent = moduleNode.Module;
					break;
				}
			}
			if (m_InitialCategory == null && m_InitialParent != null && !m_InitialParent.IsInterface)
			{
				m_LastSelectedParent = m_InitialParent;
			}
			editParent.NoneText = Messages.None;
			editParent.DefaultValue = UIServices.KB.CurrentModel.RootModule;
			if (trvObjType.Nodes.Count > 0)
			{
				trvObjType.SelectedNode = trvObjType.Nodes[0];
				Guid categoryId = m_SelectedCategory;
				// The requested type's first category wins over the saved category; if neither
				// matches a node, the first node stays selected.
				if (SelectedType?.Categories?.Count > 0)
				{
					categoryId = SelectedType.Categories.First();
				}
				foreach (TreeNode node in trvObjType.Nodes)
				{
					if ((node.Tag as KBObjectCategoryDescriptor).Id == categoryId)
					{
						trvObjType.SelectedNode = node;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Built once and shared as a static; Category and Object default to Guid.Empty, and
		/// IconsView is given no default.
		/// </summary>
		private static void LoadSettingsDefinition()
		{
			if (m_SettingsDefinition == null)
			{
				PropertiesDefinition definition = new PropertiesDefinition("NewObjectDialog");
				definition.Add(new PropDefinition("Category", typeof(Guid))
				{
					DefaultValue = Guid.Empty
				});
				definition.Add(new PropDefinition("Object", typeof(Guid))
				{
					DefaultValue = Guid.Empty
				});
				definition.Add(new PropDefinition("IconsView", typeof(bool)));
				m_SettingsDefinition = definition;
			}
		}

		private string ProfilePath => Path.Combine(PathHelper.UserAppDataPath, "newobject.xml");

		/// <summary>
		/// Runs on every close, including Cancel; a missing tree or list selection leaves that
		/// setting at its Guid.Empty default.
		/// </summary>
		private void SaveSettings()
		{
			PropertiesObject settings = new PropertiesObject(m_SettingsDefinition);
			if (trvObjType.SelectedNode != null)
			{
				settings["Category"] = (trvObjType.SelectedNode.Tag as KBObjectCategoryDescriptor).Id;
			}
			if (listView1.SelectedItems.Count > 0)
			{
				settings["Object"] = (listView1.SelectedItems[0].Tag as KBObjectDescriptor).Id;
			}
			settings["IconsView"] = toolStripButton1.Checked;
			File.WriteAllText(ProfilePath, settings.SerializeToXml());
		}

		/// <summary>
		/// Called from the constructor, so the saved type becomes SelectedType until Run replaces
		/// it with a requested one.
		/// </summary>
		private void LoadSettings()
		{
			LoadSettingsDefinition();
			if (File.Exists(ProfilePath))
			{
				string xml = File.ReadAllText(ProfilePath);
				PropertiesObject settings = new PropertiesObject(m_SettingsDefinition);
				settings.DeserializeFromXml(xml);
				m_SelectedCategory = (Guid)settings["Category"];
				SelectedType = KBObjectDescriptor.Get((Guid)settings["Object"]);
				m_IconsView = (bool)settings["IconsView"];
			}
		}

		/// <summary>
		/// The list does not multi-select, so this acts whenever exactly one item is selected.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listView1.SelectedItems.Count == 1)
			{
				OnNewSelection(listView1.SelectedItems[0].Tag);
			}
		}

		/// <summary>
		/// Creates immediately only when the selection is a type, that is, when OnNewSelection left
		/// Create enabled.
		/// </summary>
		private void listView1_DoubleClick(object sender, EventArgs e)
		{
			if (listView1.SelectedItems.Count == 1)
			{
				OnNewSelection(listView1.SelectedItems[0].Tag);
				if (btnCreate.Enabled)
				{
					btnCreate_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Any change, including programmatic ones, ends default naming. Writing txtDesc raises its
		/// TextChanged, which clears IsDefaultDescription, so the flag is set back to true
		/// afterwards.
		/// </summary>
		private void txtName_TextChanged(object sender, EventArgs e)
		{
			m_DefaultName = false;
			if (IsDefaultDescription)
			{
				txtDesc.Text = Format.GetDescription(txtName.Text);
				IsDefaultDescription = true;
			}
		}

		private void txtDesc_TextChanged(object sender, EventArgs e)
		{
			IsDefaultDescription = false;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			SetIconsView(!toolStripButton1.Checked);
		}

		/// <summary>
		/// Checked means large-icon view; unchecked means list view.
		/// </summary>
		private void SetIconsView(bool val)
		{
			toolStripButton1.Checked = val;
			listView1.View = (val ? View.LargeIcon : View.List);
			toolStripButton1.ToolTipText = (val ? Messages.MMLargeIconsView : Messages.MMDetailsView);
		}

		private void DlgNewObject_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveSettings();
		}

		/// <summary>
		/// The tree gets focus by default, but with a requested type the name is selected and
		/// focused for immediate typing.
		/// </summary>
		private void DlgNewObject_Activated(object sender, EventArgs e)
		{
			trvObjType.Focus();
			if (m_OnlySpecificType)
			{
				txtName.SelectAll();
				txtName.Focus();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and event wiring. The window size is bound to the NewObjectDialog user setting,
		/// and Cancel skips validation so that it closes even with an invalid name.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DlgNewObject));
			images = new ImageList(components);
			btnCreate = new Button();
			txtName = new TextBox();
			txtDesc = new TextBox();
			lblName = new Label();
			lblDescription = new Label();
			lblFolder = new Label();
			btnCancel = new Button();
			tblTypes = new TableLayoutPanel();
			trvObjType = new TreeView();
			lblSelectCategory = new Label();
			listView1 = new System.Windows.Forms.ListView();
			toolStrip1 = new ToolStrip();
			toolStripButton1 = new ToolStripButton();
			lblSelectType = new Label();
			nameError = new ErrorProvider(components);
			parentError = new ErrorProvider(components);
			ultraToolTipManager1 = new UltraToolTipManager(components);
			tblLayout = new TableLayoutPanel();
			lblHelp = new Label();
			editParent = new ModuleFolderEdit();
			lineInformation = new LineControl();
			tblTypes.SuspendLayout();
			toolStrip1.SuspendLayout();
			((ISupportInitialize)nameError).BeginInit();
			((ISupportInitialize)parentError).BeginInit();
			tblLayout.SuspendLayout();
			((ISupportInitialize)editParent).BeginInit();
			SuspendLayout();
			// images
			images.ColorDepth = ColorDepth.Depth32Bit;
			resources.ApplyResources(images, "images");
			images.TransparentColor = Color.Transparent;
			// btnCreate
			resources.ApplyResources(btnCreate, "btnCreate");
			btnCreate.Name = "btnCreate";
			btnCreate.Click += btnCreate_Click;
			// txtName
			resources.ApplyResources(txtName, "txtName");
			txtName.Name = "txtName";
			txtName.TextChanged += txtName_TextChanged;
			// txtDesc
			resources.ApplyResources(txtDesc, "txtDesc");
			tblLayout.SetColumnSpan(txtDesc, 3);
			txtDesc.Name = "txtDesc";
			txtDesc.TextChanged += txtDesc_TextChanged;
			// lblName
			resources.ApplyResources(lblName, "lblName");
			lblName.Name = "lblName";
			// lblDescription
			resources.ApplyResources(lblDescription, "lblDescription");
			lblDescription.Name = "lblDescription";
			// lblFolder
			resources.ApplyResources(lblFolder, "lblFolder");
			lblFolder.Name = "lblFolder";
			// btnCancel
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.CausesValidation = false;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Name = "btnCancel";
			btnCancel.Click += button1_Click;
			// tblTypes
			resources.ApplyResources(tblTypes, "tblTypes");
			tblTypes.Controls.Add(trvObjType, 0, 1);
			tblTypes.Controls.Add(lblSelectCategory, 0, 0);
			tblTypes.Controls.Add(listView1, 1, 1);
			tblTypes.Controls.Add(toolStrip1, 2, 0);
			tblTypes.Controls.Add(lblSelectType, 1, 0);
			tblTypes.Name = "tblTypes";
			// trvObjType
			resources.ApplyResources(trvObjType, "trvObjType");
			trvObjType.HideSelection = false;
			trvObjType.Name = "trvObjType";
			trvObjType.ShowRootLines = false;
			trvObjType.AfterSelect += OnAfterSelect;
			// lblSelectCategory
			resources.ApplyResources(lblSelectCategory, "lblSelectCategory");
			lblSelectCategory.Name = "lblSelectCategory";
			// listView1
			tblTypes.SetColumnSpan(listView1, 2);
			resources.ApplyResources(listView1, "listView1");
			listView1.HideSelection = false;
			listView1.LargeImageList = images;
			listView1.MultiSelect = false;
			listView1.Name = "listView1";
			listView1.SmallImageList = images;
			listView1.UseCompatibleStateImageBehavior = false;
			listView1.SelectedIndexChanged += listView1_SelectedIndexChanged;
			listView1.DoubleClick += listView1_DoubleClick;
			// toolStrip1
			toolStrip1.BackColor = SystemColors.Control;
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1 });
			toolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			resources.ApplyResources(toolStrip1, "toolStrip1");
			toolStrip1.Name = "toolStrip1";
			toolStrip1.RenderMode = ToolStripRenderMode.Professional;
			// toolStripButton1
			toolStripButton1.Alignment = ToolStripItemAlignment.Right;
			toolStripButton1.Checked = true;
			toolStripButton1.CheckState = CheckState.Checked;
			toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(toolStripButton1, "toolStripButton1");
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Click += toolStripButton1_Click;
			// lblSelectType
			resources.ApplyResources(lblSelectType, "lblSelectType");
			lblSelectType.Name = "lblSelectType";
			// nameError
			nameError.ContainerControl = this;
			// parentError
			parentError.ContainerControl = this;
			// ultraToolTipManager1
			ultraToolTipManager1.ContainingControl = this;
			// tblLayout
			resources.ApplyResources(tblLayout, "tblLayout");
			tblLayout.Controls.Add(btnCancel, 3, 5);
			tblLayout.Controls.Add(btnCreate, 2, 5);
			tblLayout.Controls.Add(lblName, 0, 2);
			tblLayout.Controls.Add(lblDescription, 0, 3);
			tblLayout.Controls.Add(lblFolder, 0, 4);
			tblLayout.Controls.Add(txtName, 1, 2);
			tblLayout.Controls.Add(txtDesc, 1, 3);
			tblLayout.Controls.Add(editParent, 1, 4);
			tblLayout.Controls.Add(lblHelp, 0, 0);
			tblLayout.Controls.Add(lineInformation, 0, 1);
			tblLayout.Name = "tblLayout";
			// lblHelp
			resources.ApplyResources(lblHelp, "lblHelp");
			tblLayout.SetColumnSpan(lblHelp, 4);
			lblHelp.Name = "lblHelp";
			// editParent
			resources.ApplyResources(editParent, "editParent");
			editParent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			editParent.Name = "editParent";
			editParent.ReadOnly = true;
			editParent.Value = null;
			// lineInformation
			resources.ApplyResources(lineInformation, "lineInformation");
			lineInformation.Angle = 90;
			tblLayout.SetColumnSpan(lineInformation, 4);
			lineInformation.Name = "lineInformation";
			// DlgNewObject
			AcceptButton = btnCreate;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			AutoValidate = AutoValidate.EnableAllowFocusChange;
			CancelButton = btnCancel;
			Controls.Add(tblTypes);
			Controls.Add(tblLayout);
			DataBindings.Add(new Binding("Size", Jalnora.Core.UI.Properties.Settings.Default, "NewObjectDialog", true, DataSourceUpdateMode.OnPropertyChanged));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DlgNewObject";
			ShowIcon = false;
			ShowInTaskbar = false;
			Activated += DlgNewObject_Activated;
			FormClosing += DlgNewObject_FormClosing;
			Load += DlgNewObject_Load;
			tblTypes.ResumeLayout(false);
			tblTypes.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			((ISupportInitialize)nameError).EndInit();
			((ISupportInitialize)parentError).EndInit();
			tblLayout.ResumeLayout(false);
			tblLayout.PerformLayout();
			((ISupportInitialize)editParent).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Sorts list items by their text with string.Compare, which here is the type description.
		/// </summary>
		private class ListViewItemSorter : System.Collections.IComparer
		{
			public int Compare(object x, object y)
			{
				return string.Compare(((ListViewItem)x).Text, ((ListViewItem)y).Text);
			}
		}
	}
}
