/*
 * A tool-window control that shows the categories common to every selected entity and lets the
 * user add or remove a category on all of them at once. A new selection comes in through the
 * SelectedObjects setter, is kept in m_SelectedObjects as entities, and RefreshCategories rebuilds
 * the single list group from it. Each add or remove changes the entities, raises TagsChanged once
 * per entity that reports a change, and then refreshes the list. The text box's autocomplete list
 * holds the current model's non-dynamic category names and is updated by the model-change, save
 * and delete event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;

using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Core.UI.Resources;
using Messages = Jalnora.Core.UI.Resources.Messages;

namespace Jalnora.Core.UI.ToolWindows
{
	internal class TagCloud : UserControl
	{
		private IContainer components;
		private ListView listView1;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripSpringTextBox categoryTextBox;
		private ToolStripButton toolStripButton1;
		private ImageList imageList1;
		private ToolStripButton toolStripButton2;
		private ToolStripSeparator toolStripSeparator1;
		private Panel panel1;

		/// <summary>
		/// The current selection with non-Entity items dropped; it is replaced on each update and
		/// only cleared by Reset.
		/// </summary>
		private List<Entity> m_SelectedObjects = new List<Entity>();

		public TagCloud()
		{
			InitializeComponent();

			InitializeImages();

			toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();
			using (CreateGraphics())
			{
				// Scaling 1000 tests whether the screen scale differs from 100%; only then is the
				// toolbar image size scaled.
				if (ScreenDPI.ScaleWidth(1000) != 1000)
				{
					int width = ScreenDPI.ScaleWidth(toolStrip1.ImageScalingSize.Width);
					int height = ScreenDPI.ScaleHeight(toolStrip1.ImageScalingSize.Height);
					toolStrip1.ImageScalingSize = new Size(width, height);
				}
			}

			listView1.DoubleClick += new EventHandler(listView1_DoubleClick);
			categoryTextBox.KeyDown += new KeyEventHandler(categoryTextBox_KeyDown);

			// In the designer the constructor stops here, so no KB or event service is touched.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			UIServices.KB.CurrentModelChanged += new ModelEventHandler(KB_CurrentModelChanged);

			EventsService.Events.Participate(this);
		}

		private void InitializeImages()
		{
			imageList1.Images.Add(Icons.Category);
			toolStripButton1.Image = GdiHelper.ToBitmap(Icons.DeleteCategory);
			toolStripButton2.Image = GdiHelper.ToBitmap(Icons.AddCategory);
			imageList1.ImageSize = ScreenDPI.DefaultImageSize;
		}

		[EventSubscription("event://UI/AfterOpenKB")]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			e.KB.Events.Participate(this);
		}

		private void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			LoadAutocompleteCategories(model);
		}

		/// <summary>
		/// Dynamic categories are left out because AddCategory refuses them; a null model gives an
		/// empty list.
		/// </summary>
		private void LoadAutocompleteCategories(KBModel model)
		{
			AutoCompleteStringCollection strings = new AutoCompleteStringCollection();

			if (model != null)
			{
				foreach (KBCategory category in model.GetCategories())
				{
					if (!category.IsDynamic)
						strings.Add(category.Name);
				}
			}
			categoryTextBox.AutoCompleteCustomSource = strings;
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnCategorySaved(object sender, KBObjectEventArgs args)
		{
			// Handlers run on the UI thread: when called from another thread they queue themselves
			// on the environment and return.
			if (args.Key.Type == EntityType.BuiltInType.Category)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke((Action)(() => OnCategorySaved(sender, args)));
					return;
				}

				// If there is no source, or the name is already in it, the whole list is rebuilt
				// from the current model instead of being added to.
				if (categoryTextBox.AutoCompleteCustomSource != null && !categoryTextBox.AutoCompleteCustomSource.Contains(args.KBObject.Name))
					categoryTextBox.AutoCompleteCustomSource.Add(args.KBObject.Name);
				else
					LoadAutocompleteCategories(UIServices.KB.CurrentModel);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnCategoryDeleted(object sender, KBObjectEventArgs args)
		{
			if (args.Key.Type == EntityType.BuiltInType.Category)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke((Action)(() => OnCategoryDeleted(sender, args)));
					return;
				}

				// With no source (for example after Reset) the list is rebuilt rather than edited.
				if (categoryTextBox.AutoCompleteCustomSource != null)
					categoryTextBox.AutoCompleteCustomSource.Remove(args.KBObject.Name);
				else
					LoadAutocompleteCategories(UIServices.KB.CurrentModel);
			}
		}

		public object[] SelectedObjects
		{
			get
			{
				// Callers get a copy, so changing the returned array does not change the
				// selection.
				object[] res = m_SelectedObjects.ToArray();
				return res;
			}
			set
			{
				// The list is updated through the environment's BeginInvokeIfRequired, so callers
				// on other threads do not touch the ListView directly.
				UIServices.Environment.BeginInvokeIfRequired(() => UpdateTagCloud(value));
			}
		}

		private void UpdateTagCloud(object[] value)
		{
			listView1.Items.Clear();
			m_SelectedObjects = new List<Entity>();
			// A null value clears the selection and leaves the list empty.
			if (value != null)
			{
				foreach (object selected in value)
				{
					if (selected is Entity)
						m_SelectedObjects.Add((Entity)selected);
				}
			}
			RefreshCategories();
		}

		internal void SaveSelection()
		{
			foreach (object obj in SelectedObjects)
			{
				Entity entity = obj as Entity;
				if (entity != null)
					SaveEntity(entity);
			}
		}

		internal void SaveEntity(Entity entity)
		{
			KBObject kbo = entity as KBObject;
			if (kbo != null)
			{
				IGxDocument document;
				// An object open in an editor is only marked dirty, so its pending edits are not
				// saved behind the editor's back; other objects go to Navigator.Save.
				if (UIServices.DocumentManager.IsOpenDocument(kbo, out document))
				{
					document.Dirty = true;
				}
				else
					Navigator.Save(kbo);
			}
		}

		private void RefreshCategories()
		{
			listView1.Items.Clear();
			if (m_SelectedObjects.Count > 0)
			{
				// Intersects the category lists of all entities. For example, {x,y,z}, {y,z} and
				// {z} leave {z}; the loop stops early once the result is empty.
				IList<Entity> categories = new List<Entity>(m_SelectedObjects[0].Categories);
				for (int i = 1; i < m_SelectedObjects.Count; i++)
				{
					if (categories.Count == 0)
						break;
					IList<Entity> currentCategories = new List<Entity>(m_SelectedObjects[i].Categories);
					categories = ListUtils.Intersect(categories, currentCategories);
				}

				// Groups[0] comes from the designer resources; its header shows a shared label
				// when several objects are selected, otherwise the one object's description.
				listView1.Groups[0].Header = m_SelectedObjects.Count > 1 ? Messages.MultipleCategories : Helpers.GetDescription(m_SelectedObjects[0]);
				ShowCategories(categories);
			}
		}

		private void ShowCategories(IList<Entity> categories)
		{
			foreach (var categoryEntity in categories)
			{
				KBCategory category = categoryEntity as KBCategory;
				// Skips entries that are not KBCategory objects and categories no longer in their
				// model, so every item Tag is a live KBCategory, which RemoveSelectedCategories
				// relies on when it casts.
				if (category != null && category.Model.Objects.Exists(category.Type, category.Id))
				{

					ListViewItem listViewItem = new ListViewItem();
					listViewItem.Group = listView1.Groups[0];
					listViewItem.Name = listViewItem.Text = category.Name;
					listViewItem.Tag = category;
					// Index 0 is the Category icon, the only image added in InitializeImages.
					listViewItem.ImageIndex = 0;
					listView1.Items.Add(listViewItem);
				}
			}

		}

		public void Reset()
		{
			m_SelectedObjects.Clear();
			listView1.Items.Clear();
			// With the source null, the next save or delete event rebuilds autocomplete from the
			// current model.
			categoryTextBox.AutoCompleteCustomSource = null;
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			AddCategory(categoryTextBox.Text);
		}

		private void categoryTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				AddCategory(categoryTextBox.Text);
			}
		}

		private void AddCategory(string categoryName)
		{
			if (categoryName == null)
				return;
			categoryName = categoryName.Trim();
			if (categoryName.Length == 0)
				return;

			// The name is looked up in the current model; a missing category is created and saved,
			// and if the save throws, the error is shown and no entity is changed.
			KBCategory category = KBCategory.Get(UIServices.KB.CurrentModel, categoryName);
			if (category == null)
			{
				try
				{
					category = new KBCategory(UIServices.KB.CurrentModel);
					category.Name = categoryName;
					UIServices.Objects.Save(category);
				}
				catch (Exception ex)
				{
					StandardMessageBox.Error(ex);
					return;
				}
			}

			// Dynamic categories cannot be assigned by hand, so the user is told and the selection
			// is left unchanged.
			if (category.IsDynamic)
			{
				StandardMessageBox.Error(Messages.FormatCannotAddDynamicCategory(category.Name));
				return;
			}

			foreach (Entity entity in m_SelectedObjects)
			{
				AddCategory(entity, category);
			}
			RefreshCategories();
		}

		private void AddCategory(Entity entity, KBCategory category)
		{
			// TagsChanged fires only when the entity reports that the category was added.
			if (entity.AddCategory(category))
				OnTagsChanged(new TagEventArgs(entity, category, Mode.Added));
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			RemoveSelectedCategories();
		}

		private void listView1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				RemoveSelectedCategories();
		}

		private void RemoveSelectedCategories()
		{
			// The categories are collected before any removal because RefreshCategories clears and
			// rebuilds the items afterwards.
			List<KBCategory> categories = new List<KBCategory>();
			foreach (ListViewItem item in listView1.SelectedItems)
			{
				categories.Add((KBCategory)item.Tag);
			}

			foreach (Entity entity in m_SelectedObjects)
			{
				foreach (KBCategory category in categories)
				{
					RemoveCategory(entity, category);
				}
			}
			RefreshCategories();
		}

		private void RemoveCategory(Entity entity, KBCategory category)
		{
			if (entity.RemoveCategory(category))
				OnTagsChanged(new TagEventArgs(entity, category, Mode.Removed));
		}

		public event EventHandler<TagEventArgs> TagsChanged;

		private void OnTagsChanged(TagEventArgs args)
		{
			if (TagsChanged != null)
				TagsChanged(this, args);
		}

		private void listView1_DoubleClick(object sender, EventArgs e)
		{
			OpenSelected();
		}

		private void OpenSelected()
		{
			if (listView1.SelectedItems.Count > 0)
			{
				// Only the first selected item is opened in the wiki.
				KBCategory category = listView1.SelectedItems[0].Tag as KBCategory;
				UIServices.Wiki.ShowCategory(category);
			}
		}

		private void button_Click(object sender, EventArgs e)
		{
			BubbleButton button = sender as BubbleButton;
			UIServices.Wiki.ShowCategory(button.Tag as KBCategory);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TagCloud));
			listView1 = new ListView();
			imageList1 = new ImageList(components);
			toolStrip1 = new ToolStrip();
			toolStripLabel1 = new ToolStripLabel();
			categoryTextBox = new ToolStripSpringTextBox();
			toolStripButton2 = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripButton1 = new ToolStripButton();
			panel1 = new Panel();
			toolStrip1.SuspendLayout();
			panel1.SuspendLayout();
			SuspendLayout();
			//
			// listView1
			//
			resources.ApplyResources(listView1, "listView1");
			listView1.BorderStyle = BorderStyle.None;
			listView1.Groups.AddRange(new ListViewGroup[] { (ListViewGroup)resources.GetObject("listView1.Groups") });
			listView1.HideSelection = false;
			listView1.LargeImageList = imageList1;
			listView1.Name = "listView1";
			listView1.SmallImageList = imageList1;
			listView1.StateImageList = imageList1;
			listView1.UseCompatibleStateImageBehavior = false;
			listView1.View = View.SmallIcon;
			listView1.KeyDown += new KeyEventHandler(listView1_KeyDown);
			//
			// imageList1
			//
			imageList1.ColorDepth = ColorDepth.Depth8Bit;
			resources.ApplyResources(imageList1, "imageList1");
			imageList1.TransparentColor = Color.Transparent;
			//
			// toolStrip1
			//
			toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripLabel1, categoryTextBox, toolStripButton2, toolStripSeparator1, toolStripButton1 });
			resources.ApplyResources(toolStrip1, "toolStrip1");
			toolStrip1.Name = "toolStrip1";
			//
			// toolStripLabel1
			//
			toolStripLabel1.Name = "toolStripLabel1";
			resources.ApplyResources(toolStripLabel1, "toolStripLabel1");
			//
			// categoryTextBox
			//
			categoryTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			categoryTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
			categoryTextBox.Name = "categoryTextBox";
			categoryTextBox.Overflow = ToolStripItemOverflow.Never;
			resources.ApplyResources(categoryTextBox, "categoryTextBox");
			categoryTextBox.Margin = new Padding(3, 3, 3, 3);
			//
			// toolStripButton2
			//
			toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(toolStripButton2, "toolStripButton2");
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
			//
			// toolStripSeparator1
			//
			toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
			//
			// toolStripButton1
			//
			toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(toolStripButton1, "toolStripButton1");
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
			//
			// panel1
			//
			panel1.Controls.Add(listView1);
			resources.ApplyResources(panel1, "panel1");
			panel1.Name = "panel1";
			//
			// TagCloud
			//
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panel1);
			Controls.Add(toolStrip1);
			Name = "TagCloud";
			resources.ApplyResources(this, "$this");
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			panel1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}

	/// <summary>
	/// An immutable record of one change: the entity, the category, and whether it was added or
	/// removed.
	/// </summary>
	class TagEventArgs : EventArgs
	{
		private readonly Entity m_Entity;
		private readonly KBCategory m_Category;
		private readonly Mode m_Mode;

		public TagEventArgs(Entity entity, KBCategory category, Mode mode)
		{
			m_Entity = entity;
			m_Category = category;
			m_Mode = mode;
		}

		public Entity Entity
		{
			get { return m_Entity; }
		}

		public KBCategory Category
		{
			get { return m_Category; }
		}
		public Mode Mode
		{
			get { return m_Mode; }
		}
	}

	public class BubbleButton : LinkLabel
	{
		public BubbleButton()
		{
			AutoSize = true;
			BackColor = Color.AliceBlue;
			ForeColor = Color.RoyalBlue;
			Width = 1;
		}
	}
}
