/*
 * Shows categories grouped under headers in an Infragistics list bar and reports the chosen group
 * and item through SelectionChanged. OnLoad shows a busy image and starts a background worker.
 * GetItems runs the supplied delegate off the UI thread, and LoadItems rebuilds the groups when it
 * completes. A creation filter swaps each item area's children for one clickable text element, so
 * clicks reach FireSelection. The busy image is taken from GdiHelper on Load and freed by its
 * stored id on Disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Infragistics.Win.UltraWinListBar;
using System.Linq;
using Jalnora.Core.UI.Dialogs;
using System.ComponentModel;
using Infragistics.Win;
using System.Drawing;
using Infragistics.Shared;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Core.UI.Controls
{
    public class NewKBCategories : NewKBCategoryControlForDesigner, IUIElementCreationFilter
    {
        private List<NewKBCategories> m_Categories;

        Func<IEnumerable<NewKBCategory>> m_GetCategories;
        private BackgroundWorker m_GetItemsWorker;

        /// <summary>
        /// Maps a group name to its list bar group so that items sharing a name land in one group.
        /// </summary>
        private Dictionary<string, Group> m_Groups;

        private IContainer components;
        private PictureBox busyIndicator;
        private UltraListBar lstCategories;

        public NewKBCategories(Func<IEnumerable<NewKBCategory>> getCategories)
        {
            InitializeComponent();

            m_GetCategories = getCategories;
            m_GetItemsWorker = new BackgroundWorker();
            m_GetItemsWorker.DoWork += new DoWorkEventHandler(GetItems);
            // RunWorkerCompleted is raised on the thread that started the worker, here the UI
            // thread, so LoadItems can change controls.
            m_GetItemsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadItems);

            m_Groups = new Dictionary<string, Group>();
            m_Categories = new List<NewKBCategories>();

            lstCategories.ItemAppearance.ImageAlpha = Alpha.Transparent;
            // Makes the list bar call AfterCreateChildElements and BeforeCreateChildElements on
            // this control while it builds elements.
            lstCategories.CreationFilter = this;
        }

        protected override void OnLoad(EventArgs e)
        {
            busyIndicator.Visible = true;
            m_GetItemsWorker.RunWorkerAsync();

            base.OnLoad(e);
        }

        void GetItems(object sender, DoWorkEventArgs args)
        {
            try
            {
                args.Result = m_GetCategories();
            }
            catch
            {
                // Any exception from the delegate is swallowed, and the control shows no groups.
                args.Result = Enumerable.Empty<NewKBCategory>();
            }
        }


        void LoadItems(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Both are cleared together so the dictionary never points at removed groups; this
                // also drops the empty group added in InitializeComponent.
                m_Groups.Clear();
                lstCategories.Groups.Clear();


                foreach (NewKBCategory item in args.Result as IEnumerable<NewKBCategory>)
                {
                    if (!m_Groups.ContainsKey(item.Group))
                    {
                        m_Groups.Add(item.Group, lstCategories.Groups.Add(item.Group, item.Group));
                    }
                    // Skips duplicates, so two entries with group "A" and name "x" produce a
                    // single item.
                    if (m_Groups[item.Group].Items.All.OfType<KeyedSubObjectBase>().Any(gr => gr.Key == item.Name) == false)
                    {
                        m_Groups[item.Group].Items.Add(item.Name, item.Name);
                    }
                }

                lstCategories.GroupHeadersVisible = true;


                // Selects the first group and reports its first item, so listeners get a starting
                // selection without a click; nothing is reported when there are no groups or the
                // first group is empty.
                if (lstCategories.Groups.Count > 0)
                {
                    lstCategories.Groups[0].Selected = true;

                    if (lstCategories.Groups[0].Items.Count > 0)
                    {
                        FireSelection(new NewKBCategoryEventArgs(lstCategories.Groups[0].Key, lstCategories.Groups[0].Items[0].Key));
                    }
                }

                lstCategories.Update();
            }
            finally
            {
                // Runs even if building the groups throws, so the busy image never stays visible.
                busyIndicator.Visible = false;
            }
        }

		private void lstCategories_ItemSelected(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			// The group comes from the selected group's text, which matches its key as added; the
			// item comes from the clicked element's text.
			FireSelection(new NewKBCategoryEventArgs(this.lstCategories.SelectedGroup.Text, (e.Element as TextUIElement).Text));
		}

		private void FireSelection(Jalnora.Architecture.UI.Framework.Services.NewKBCategoryEventArgs args)
		{
			if (this.SelectionChanged != null)
			{
				this.SelectionChanged(this, args);
			}
		}


		#region NewKBCategoryControl

		public override string LabelText
		{
			get { return "Categories"; }
		}

        public override void Initialize()
        {
        }

		#endregion

		public void AfterCreateChildElements(UIElement parent)
		{
			// Only item areas that have children are rewritten, and the first child is read as an
			// ItemUIElement for its key.
			if (parent is GroupItemAreaUIElement && parent.ChildElements.FirstOrDefault() != null)
			{
				string infoString = (parent.ChildElements.First() as ItemUIElement).Item.Key;
				TextUIElement e = new CategoryUIElement(parent, infoString);
				e.ElementClick += this.lstCategories_ItemSelected;
				// Sets a fixed 16-pixel height and makes the text element cover the whole area;
				// the default children are removed so only it draws and takes clicks.
				parent.Rect = new Rectangle(parent.Rect.Location, new Size(parent.Rect.Width, 16));
				e.Rect = parent.Rect;
				parent.ChildElements.Clear();
				parent.ChildElements.Add(e);
			}
		}

		public bool BeforeCreateChildElements(UIElement parent)
		{
			// Returning false lets the list bar build its default children before
			// AfterCreateChildElements replaces them.
			return false;
		}

        /// <exclude/>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewKBCategories));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Group group1 = new Group(true);
            this.busyIndicator = new PictureBox();
            this.lstCategories = new UltraListBar();
            ((ISupportInitialize)(this.busyIndicator)).BeginInit();
            ((ISupportInitialize)(this.lstCategories)).BeginInit();
            this.SuspendLayout();
            // 
            // busyIndicator
            // 
            this.busyIndicator.Anchor = AnchorStyles.None;
            this.busyIndicator.BackColor = Color.White;
            this.busyIndicator.ImeMode = ImeMode.NoControl;
            this.busyIndicator.Location = new Point(96, 160);
            this.busyIndicator.Name = "busyIndicator";
            this.busyIndicator.Size = new Size(32, 32);
            this.busyIndicator.SizeMode = PictureBoxSizeMode.AutoSize;
            this.busyIndicator.TabIndex = 13;
            this.busyIndicator.TabStop = false;
            this.busyIndicator.Visible = false;
            // 
            // lstCategories
            // 
            appearance1.BackColor = Color.White;
            this.lstCategories.Appearance = appearance1;
            this.lstCategories.BorderStyle = UIElementBorderStyle.None;
            this.lstCategories.DefaultStyle = Style.LargeIcons;
            this.lstCategories.Dock = DockStyle.Fill;
            this.lstCategories.GroupHeadersVisible = false;
            group1.Style = Style.LargeIcons;
            this.lstCategories.Groups.Add(group1);
            this.lstCategories.Location = new Point(0, 0);
            this.lstCategories.Name = "lstCategories";
            this.lstCategories.ShowContextMenus = false;
            this.lstCategories.Size = new Size(225, 353);
            this.lstCategories.UseFlatMode = DefaultableBoolean.True;
            this.lstCategories.UseOsThemes = DefaultableBoolean.False;
            // 
            // NewKBCategories
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.busyIndicator);
            this.Controls.Add(this.lstCategories);
            this.Name = "NewKBCategories";
            this.Size = new Size(225, 353);
            this.Load += new EventHandler(this.attachDisposableResources);
            this.Disposed += new EventHandler(this.detachDisposableResources);
            ((ISupportInitialize)(this.busyIndicator)).EndInit();
            ((ISupportInitialize)(this.lstCategories)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Stays -1 until Load stores the id that GdiHelper returned with the bitmap.
        /// </summary>
        private int resId = -1;

        private void detachDisposableResources(object sender, EventArgs e)
        {
            GdiHelper.freeLoaderBitmap(resId);
        }

        private void attachDisposableResources(object sender, EventArgs e)
        {
            var tmp = GdiHelper.getLoaderBitmap();
            busyIndicator.Image = tmp.Item1;
            resId = tmp.Item2;
        }


		private class CategoryUIElement : TextUIElement
		{
			public CategoryUIElement(UIElement element, string text) : base(element, text)
			{
			}

			public override ISelectableItem SelectableItem
			{
				get
				{
					// A new object on every read: selectable and a tab stop, never draggable or
					// reported as selected.
					return new SelectableItem();
				}
			}
		}

		private class SelectableItem : ISelectableItem
		{
			bool ISelectableItem.IsDraggable
			{
				get
				{
					return false;
				}
			}

			bool ISelectableItem.IsSelectable
			{
				get
				{
					return true;
				}
			}

			bool ISelectableItem.IsSelected
			{
				get
				{
					return false;
				}
			}

			bool ISelectableItem.IsTabStop
			{
				get
				{
					return true;
				}
			}


		}

	}
}
