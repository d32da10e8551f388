/*
 * Provides the layout editor's tab control and a collection editor for its pages. The editor shows
 * only add, remove and reorder, and it forces new pages to use the visual-style background. The
 * Tab control auto-sizes to its widest tab strip or largest child table. When a designer host has
 * been given through ControlFactory, each empty page added gets a default table from the root
 * form's main table. ControlFactory also moves the root form's page-change handler from the old
 * host to the new one. Properties show the selected page's element when it has one, and generic
 * tab properties otherwise.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Services;
using System.Drawing.Design;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class PagesCollectionOrderEditor : CollectionEditor
	{
		public PagesCollectionOrderEditor()
			: base(typeof(TabControl.TabPageCollection))
		{ }

		private void HidePropertyGrid(Control parent)
		{
			// Recursion walks every nested container, so any PropertyGrid in the form is hidden at
			// whatever depth it sits.
			foreach (Control c in parent.Controls)
			{
				if (c is PropertyGrid)
					c.Visible = false;
				else
					HidePropertyGrid(c);
			}
		}

		protected override CollectionEditor.CollectionForm CreateCollectionForm()
		{
			CollectionForm frm = base.CreateCollectionForm();
			HidePropertyGrid(frm);
			return frm;
		}

		protected override object SetItems(object editValue, object[] value)
		{
			TabControl tab = Context.Instance as TabControl;
			// Layout is suspended around the whole update so the pages are not laid out once per
			// change.
			if (tab != null)
				tab.SuspendLayout();
			// si se agrega una Página desde la edición de la colección, el tabpage aparece como UseVisualStyles=false,
			// cuando debería aparecer en true (que es el default). Por eso lo forzamos a true.
			foreach (object obj in value)
			{
				TabPage tabPage = obj as TabPage;
				if (tabPage != null)
				{
					PropertyDescriptor prop = TypeDescriptor.GetProperties(tabPage)["UseVisualStyleBackColor"];
					if (prop != null)
					{
						// The value is written only when the property is a writable, browsable
						// bool. Otherwise it is left as is.
						if (prop.PropertyType == typeof(bool) && !prop.IsReadOnly && prop.IsBrowsable)
							prop.SetValue(tabPage, true);
					}
				}
			}
			object result = base.SetItems(editValue, value);
			// Layout is resumed after the base call, matching the suspend above only when the
			// context instance is a TabControl.
			if (tab != null)
				tab.ResumeLayout();
			return result;
		}
	}

	public class Tab : TabControl, ILayoutCustomProperties, ILayoutContainer, ILayoutControl,
	ILayoutLayeredContainer
	{
		IDesignerHost m_ControlFactory;
		const int TAB_TITLE_MARGIN = 5;
		const int TAB_TITLE_MIN = 48;

		public Tab()
		{
			AutoSize = true;
			Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			SizeMode = TabSizeMode.FillToRight;

			ControlAdded += new ControlEventHandler(Tab_ControlAdded);
		}

		[Editor(typeof(PagesCollectionOrderEditor), typeof(UITypeEditor))]
		public TabControl.TabPageCollection Pages
		{
			get { return TabPages; }
		}

		protected override void Dispose(bool disposing)
		{
			// A new delegate over the same method and target compares equal, so this removes the
			// handler added in the constructor.
			ControlAdded -= new ControlEventHandler(Tab_ControlAdded);
			base.Dispose(disposing);
		}

		void Tab_ControlAdded(object sender, ControlEventArgs e)
		{
			TabPage tab = e.Control as TabPage;
			// A default table is created only when a designer host is set and the page arrives
			// empty. Pages that already carry their table are left alone.
			if (tab != null && m_ControlFactory != null && tab.Controls.Count == 0)
			{
				PatternInstanceElement table = ((Editor.Layout.Controls.RootForm)m_ControlFactory.RootComponent).MainTable.Element;
				// The table type comes from the main table's element, so new pages get the same
				// table kind as the root form.
				Control c = m_ControlFactory.CreateComponent(Editor.Layout.Controls.Table.GetDefaultType(table)) as Control;
				InitTab(tab, c);
			}
		}

		public static void InitTab(TabPage page, Control table)
		{
			// The table is docked before it is added, so it fills the page as soon as it is
			// parented.
			table.Dock = DockStyle.Fill;
			page.Controls.Add(table);
		}
		public void EnsureInsertPoint()
		{ }

		public override Size GetPreferredSize(Size proposedSize)
		{
			Size childSize = Size.Empty;
			int tabSize = 0;
			foreach (TabPage page in this.TabPages)
			{
				// Each tab title takes its measured text width plus a scaled margin, but no less
				// than the scaled minimum. Unscaled, a 20px title becomes max(48, 25) = 48.
				tabSize += System.Math.Max(ScreenDPI.ScaleWidth(TAB_TITLE_MIN), TextRenderer.MeasureText(page.Text, page.Font).Width + ScreenDPI.ScaleWidth(TAB_TITLE_MARGIN));
				// The foreach casts every control on a page to ILayoutTable, so pages are expected
				// to hold only layout tables.
				foreach (ILayoutTable t in page.Controls)		// Table, pero VariableLayoutTable implementa ILayoutTable
				{
					Size childTableSize = t.GetPreferredSize();
					childSize.Width = Math.Max(childSize.Width, childTableSize.Width);
					childSize.Height = Math.Max(childSize.Height, childTableSize.Height);
				}
			}
			childSize.Width = Math.Max(childSize.Width, tabSize);

			// Tab chrome, meaning the control size minus the selected page's client area, is added
			// only when there is real content. A size with a zero side is returned unchanged.
			if (childSize.Width > 0 && childSize.Height > 0)
			{
				childSize.Width += this.Width - this.SelectedTab.ClientSize.Width;
				childSize.Height += this.Height - this.SelectedTab.ClientSize.Height;
			}
			return childSize;
		}

		private static int Sum(int[] a)
		{
			int total = 0;
			for (int i = 0; i < a.Length - 1; i++)
				total += a[i];
			total += Editor.ContainerSettings.INSERT_POINT_SIZE; // Se suma el InsertPoint de la ultima columna invisible y las bandas laterales
			return total;
		}

		public static void LoadTabItem(TabPage tabPage, PatternInstanceElement item)
		{
			string translation = item.Attributes.GetPropertyValueString("caption");
			// An empty or missing caption falls back to the element's name. A non-empty caption is
			// translated, keeping the raw text when no translation exists.
			if (translation != null && translation.Length > 0)
				translation = TranslationCache.GetTranslationFor(item.Instance.KB, translation) ?? translation;
			else
				translation = item.Name;
			if ( tabPage.Text != translation)		// tuve que poner esto porque cuando vacía la caption, le pone igual el nombre a la página; y eso hacía que bardeara la posición de inserción.
				tabPage.Text = translation;
			tabPage.Tag = item;
		}

		public IDesignerHost ControlFactory
		{
			set
			{
				// The handler is removed from the old host's root form before the field changes.
				// This means one form is never left wired to page changes of a tab it no longer
				// hosts.
				if (m_ControlFactory != null)
				{
					Editor.Layout.Controls.RootForm form = m_ControlFactory.RootComponent as Editor.Layout.Controls.RootForm;
					if (form != null)
						SelectedIndexChanged -= form.tab_SelectedIndexChanged;
				}

				m_ControlFactory = value;

				if (m_ControlFactory != null)
				{
					Editor.Layout.Controls.RootForm form = m_ControlFactory.RootComponent as Editor.Layout.Controls.RootForm;
					if (form != null)
						SelectedIndexChanged += form.tab_SelectedIndexChanged;			// si cambia de página seleccionada, registra los cambios de esta.
				}
			}
		}
		#region ILayoutCustomProperties Members

		public object Properties
		{
			get
			{
				// With no selected page, or a page whose Tag is not a pattern element, generic tab
				// properties are returned instead.
				if (SelectedTab != null)
				{
					PatternInstanceElement tag = SelectedTab.Tag as PatternInstanceElement;
					if (tag != null)
						return new Editor.TabProperties(tag);
				}
				return new ControlProperties(Resources.Strings.TabType, this);
			}
		}
		#endregion

		#region ILayoutContainer Members

		public Control GetCurrentChildAtPoint(Point pt)
		{
			// The point is not used; the selected page is always the child that receives hits.
			return base.SelectedTab;
		}
		#endregion

		#region ILayoutControl Members

		// representa como este control se comporta como control dentro de una celda.
		public string CellChildName
		{
			get { return "tab"; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{

		}

		public void LoadItem(PatternInstanceElement elem)
		{
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}
		#endregion
	}
}
