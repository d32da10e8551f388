/*
 * A DataGridView that stands in for a grid on the form design surface and holds its settings and
 * columns in a GridControlProperties built in the constructor. Column add and remove notices from
 * the properties are raised again as GridColumnAdded and GridColumnRemoved. OnColumnsChanged
 * rebuilds the visible columns from the properties columns. A lazily created GridPropertiesAdapter
 * syncs control and properties and forwards its changes to the editor's DocumentChanged, so
 * SetEditor must run before any change is raised. Accept, DoDefaultAction,
 * InitializeControlIfNeeded and AddChild are handed to the properties object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Collections;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Framework.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.WinEditor.Controls.Windows
{
	/// <summary>
	/// GridControlDesigner supplies the design-time column resizing and scroll bar dragging, and
	/// DockingBehavior.Never keeps the designer from offering docking.
	/// </summary>
	[Designer(typeof(GridControlDesigner)), DockingAttribute(DockingBehavior.Never), Editor()]
	public class GridControl : DataGridView, IRenderedGrid, IDesignControl, IElementVisitable
	{
		#region Fields

		/// <summary>
		/// Created once in the constructor with a reference back to this grid and never replaced.
		/// </summary>
		private readonly GridControlProperties m_Properties;

		private PropertiesAdapter m_Adapter;
		private BaseEditor m_Editor;

		#endregion

		#region Constructor(s)

		public GridControl()
			: base()
		{
			m_Properties = new GridControlProperties(this);
			
			// Subscribed in the constructor so column changes are relayed from the start.
			m_Properties.ColumnAdded += new DesignControlEventHandler(Properties_ColumnAdded);
			m_Properties.ColumnRemoved += new DesignControlEventHandler(Properties_ColumnRemoved);
			//Velrovan grids, specific that should be disable.
			if(HiddenFeatureFlag.Velrovan)
			{
				// When the flag is set the grid gets a different background and is made read-only.
				this.BackgroundColor = SystemColors.InactiveCaptionText;
				this.ReadOnly = true;
			}
		}

		/// <summary>
		/// Exposes the protected horizontal scroll bar so GridControlDesigner can read its Maximum,
		/// SmallChange, LargeChange and Bounds.
		/// </summary>
		public System.Windows.Forms.ScrollBar GridHorizontalScrollBar
		{
			get
			{
				return this.HorizontalScrollBar;
			}
		}

		#endregion

		#region IGridControl Members

		public BaseEditor Editor
		{
			get
			{
				return m_Editor;
			}
		}

		#endregion

		#region Public events
		public event DesignControlEventHandler GridColumnAdded;
		public event DesignControlEventHandler GridColumnRemoved;

		private void Properties_ColumnAdded(object sender, DesignControlEventArgs e)
		{
			if (GridColumnAdded != null)
			{
				// The original sender is passed through, so handlers receive the properties object
				// rather than the grid.
				GridColumnAdded(sender, e);
			}
		}

		private void Properties_ColumnRemoved(object sender, DesignControlEventArgs e)
		{
			if (GridColumnRemoved != null)
			{
				GridColumnRemoved(sender, e);
			}
		}
		#endregion

		/// <summary>
		/// Called from GridControlProperties to sync visual grid columns with properties columns.
		/// </summary>
		public void OnColumnsChanged()
		{
			// Rebuilds from scratch on each call. One grid column is added per properties column
			// whose "visible" value is true, kept in the same order, so a grid column index equals
			// the count of visible properties columns before it. GridControlDesigner relies on
			// this when it writes a dragged width back.
			Columns.Clear();
			foreach (IGridColumn col in m_Properties.Columns)
			{
				PropertiesObject props = col.PropertyObject as PropertiesObject;
				if (props != null && props.GetPropertyValue<bool>("visible"))
				{
					DataGridViewColumn dataGridColumn;
					// The column type follows ControlType: DropDown and DynamicDropDown give a
					// combo box column, Attribute gives a check box column, and any other value
					// gives a text box column. For example, ControlType Attribute with Width 80
					// becomes an 80-pixel check box column.
					switch (props.GetPropertyValue<int>("ControlType"))
					{
						case ControlTypes.DropDown: //list
						case ControlTypes.DynamicDropDown: //combobox
							dataGridColumn = new DataGridViewComboBoxColumn();
							break;
						case ControlTypes.Attribute: //boolean attribute
							dataGridColumn = new DataGridViewCheckBoxColumn();
							break;
						default:
							dataGridColumn = new DataGridViewTextBoxColumn();
							break;
					}

					dataGridColumn.Name = col.ControlName;
					dataGridColumn.HeaderText = col.Title;
					dataGridColumn.Width = props.GetPropertyValue<int>("Width");
					Columns.Add(dataGridColumn);
				}
			}

			if (m_Properties.GetPropertyValue<bool>("AutoResize"))
			{
				//Workaround to force the control to resize to the correct columns width.
				ResolversCache.Instance.InvalidateCache(Properties);
				// Going through Properties rather than m_Properties also makes sure the adapter
				// exists before UpdateControl runs.
				UpdateControl();
			}
		}


		#region IGridControl Members

		public System.Collections.ArrayList ColumnsSerialization
		{
			get
			{
				// Produces one XML string per properties column, in order; each column is cast to
				// PropertiesObject.
				ArrayList xmlSet = new ArrayList();
				foreach (PropertiesObject prop in m_Properties.Columns)
				{
					xmlSet.Add(prop.SerializeToXml());
				}
				return xmlSet;
			}
			set
			{
				foreach (string serializedItem in value)
				{
					// Each column is initialized and loaded into the properties before its XML is
					// applied. Nothing here removes existing columns, and the control is refreshed
					// once after the whole list.
					GridControlColumn newColumn = new GridControlColumn();
					this.m_Properties.InitColumn(newColumn);
					this.m_Properties.LoadColumn(newColumn);
					newColumn.DeserializeFromXml(serializedItem);
				}
				UpdateControl();
			}
		}

		#endregion

		#region IDesignControl Members

		public bool InitializeControlIfNeeded()
		{
			return m_Properties.InitializeControlIfNeeded();
		}

		public void DoDefaultAction()
		{
			m_Properties.DoDefaultAction();
		}

		public void Accept(IElementVisitor visitor)
		{
			m_Properties.Accept(visitor);
		}
		#endregion

		public void AddChild(IDesignControl control)
		{
			// A child that is not an IGridColumn is passed on as null.
			m_Properties.LoadColumn(control as IGridColumn);
		}

		protected IDesignerHost Host
		{
			get
			{
				return (IDesignerHost)Site.GetService(typeof(IDesignerHost));
			}
		}

		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			// Going through Properties creates the adapter here if needed. FormType is set only
			// for form-part editors.
			PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
			if (editor is IFormPartEditor)
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
		}

		#region IDesignControl Members

		public new string Name 
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
				// Writes to m_Properties directly, so renaming does not create the adapter.
				m_Properties["Name"] = value;
			}
		}

		public string PropertiesSerialization
		{
			get
			{
				return m_Properties.SerializeToXml();
			}
			set
			{
				m_Properties.DeserializeFromXml(value);
				// Refreshing after loading pushes the deserialized values onto the grid.
				UpdateControl();
			}
		}

		public PropertiesObject Properties
		{
			get
			{
				// Ensures the adapter exists before returning the properties.
				GetAdapter();
				return m_Properties;
			}
		}

		public IDesignControl ParentControl
		{
			get
			{
				// Returns the nearest ancestor that is a design control, or null.
				for (Control parent = this.Parent; parent != null; parent = parent.Parent)
				{
					if (parent is IDesignControl)
						return parent as IDesignControl;
				}
				return null;
			}
		}

		#endregion

		#region IDesignControlEvents Members

		public void OnControlAdded()
		{
		}

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlLoaded()
		{
			// Copies the current name into the properties before the adapter starts listening to
			// them.
			Properties.SilentSetPropertyValue("Name", Name);

			PropertiesAdapter adap = GetAdapter();
			if (adap != null)
				adap.OnControlLoaded();
		}

		#endregion

		#region Adaptation

		protected virtual PropertiesAdapter CreateAdapter()
		{
			// Called once per grid by GetAdapter; subclasses override it to supply another
			// adapter.
			return new GridPropertiesAdapter(this, m_Properties);
		}

		private PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
				m_Adapter = CreateAdapter();
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}
			return m_Adapter;
		}

		private void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			// Needs m_Editor set by SetEditor, since every adapter change is reported to it.
			m_Editor.DocumentChanged(null);
		}

		public void UpdateFromElement(FormElement element)
		{
			GetAdapter().UpdateFromElement(element);
		}

		public void UpdateElement(FormElement element)
		{
			if (m_Properties != null)
				GetAdapter().UpdateElement(element);
		}

		public void UpdateControl()
		{
			if (m_Properties != null)
				GetAdapter().UpdateControl();
		}
		#endregion

	}
}
