/*
 * Keeps the property bag and the ordered column list for one grid on a form. Its rendered
 * counterpart, m_Control, supplies the editor and is told about column changes. Adding, removing
 * and moving columns, and editing the properties of a column wired by InitColumn, all end in
 * OnColumnsChanged. That method refreshes the rendered grid, raises GridColumnsChanged and marks
 * the editor document changed. It skips the last step while LoadColumn holds m_Loading. Children,
 * Accept and PositionOf all read the same list in its current order.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Objects;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Parts.Form;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Location;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.WinEditor.Controls.Windows
{
	/// <summary>
	/// Parent is always null, so in the IControl tree the grid is a root whose children are its
	/// columns.
	/// </summary>
	internal class GridControlProperties : PropertiesObject, IGridControl, IControl, IParentGrid, IDescriptive
	{
		readonly IRenderedGrid m_Control;
		/// <summary>
		/// Set only for the duration of LoadColumn, so columns restored from a saved form do not
		/// mark the document as changed.
		/// </summary>
		bool m_Loading = false;
		/// <summary>
		/// Columns returns this same list, so code that edits it directly raises no ColumnAdded,
		/// ColumnRemoved or change notification.
		/// </summary>
		readonly IList<IGridColumn> m_Columns = new List<IGridColumn>();

		/// <summary>
		/// Property definitions come from the "FORMSFL" definition. The rendered grid is kept for
		/// the editor, the name used by Description and DoDefaultAction, and column-change
		/// notification.
		/// </summary>
		public GridControlProperties(IRenderedGrid control)
			: base(PropDefinitionFactory.GetWinControlPropDefinition("FORMSFL"))
		{
			m_Control = control;
		}

		#region IControl Members

		public object PropertyObject
		{
			get { return this; }
		}

		public IDesignControl Control
		{
			get { return m_Control as IDesignControl; }
		}

		public string ControlName
		{
			// The control name lives in the property bag, while Description reads the rendered
			// control's Name instead.
			get { return this["Name"] as string; }
		}

		public void SetControlName(string controlName)
		{
			this["Name"] = controlName;
		}

		public IControl Parent
		{
			get { return null; }
		}


		public System.Collections.Generic.IEnumerable<IControl> Children
		{
			get
			{
				foreach (IGridColumn column in m_Columns)
				{
					yield return column;
				}
				yield break;
			}
		}

		#endregion

		#region IGridControl Members

		public IList<IGridColumn> Columns
		{
			get { return m_Columns; }
		}

		public IGxEditor Editor
		{
			get { return m_Control.Editor as IGxEditor; }
		}

		public event EventHandler GridColumnsChanged;
		public event EventHandler GridNameChanged;

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			// The base handler runs for every property, but only a change to "Name" raises
			// GridNameChanged.
			if (this.GridNameChanged != null && args.Name.Equals("Name"))
				this.GridNameChanged(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// The order matters. The rendered grid is refreshed before listeners run, and the document
		/// is marked changed last, only when no load is in progress.
		/// </summary>
		public void OnColumnsChanged()
		{
			m_Control.OnColumnsChanged();
			if (GridColumnsChanged != null)
				GridColumnsChanged(this, System.EventArgs.Empty);
			if (!m_Loading)
				m_Control.Editor.DocumentChanged(null);
		}

		/// <summary>
		/// An index of -1 appends. Otherwise the index advances only after a successful add, so the
		/// selection keeps its order. For example, inserting A and B at 2 places A at 2 and B at 3.
		/// If A is a rejected duplicate, B goes to 2 and leaves no gap.
		/// </summary>
		public void ShowInsertColumnDialog(int index)
		{
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.MultiSelection = true;
			info.Object = m_Control.Editor.Object;
			info.Document = m_Control.Editor.Document;
			info.DialogTitle = "Insert Columns";
			info.DialogAction = "Insert columns to Grid Control";
			info.Filter = TypedObjectKind.Attribute;
			IList<object> selection = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			if (selection.Count > 0)
			{
				foreach (ITypedObject item in selection)
				{
					if (AddColumn(item, index) && index != -1)
						++index;
				}
			}
		}

		public IGridColumn MoveUp(IGridColumn column)
		{
			int index = m_Columns.IndexOf(column);
			// A column at index 0, or one not in the list, stays put and raises no change. The
			// same column is returned in every case.
			if (index != -1 && index > 0)
			{
				m_Columns.RemoveAt(index);
				m_Columns.Insert(index - 1, column);
				OnColumnsChanged();
			}
			return column;
		}

		public IGridColumn MoveDown(IGridColumn column)
		{
			int index = m_Columns.IndexOf(column);
			// The last column cannot move down. With three columns, only those at indexes 0 and 1
			// move.
			if (index != -1 && index < m_Columns.Count - 1)
			{
				m_Columns.RemoveAt(index);
				m_Columns.Insert(index + 1, column);
				OnColumnsChanged();
			}
			return column;
		}

		#endregion

		#region IDescriptive Members

		public string Description
		{
			get { return m_Control.Name; }
		}

		public string Type
		{
			get { return "Grid"; }
		}

		bool IDescriptive.IsReadOnly
		{
			get { return false; }
		}

		#endregion

		public event DesignControlEventHandler ColumnAdded;
		public event DesignControlEventHandler ColumnRemoved;

		/// <summary>
		/// A grid with no columns first asks the user for attributes. The column dialog opens only
		/// if some were added, and the result is whether the grid now has columns. A grid that
		/// already has columns fails when FormControlHelper reports an invalid form type. Otherwise
		/// its "AttID" variables go to MakeVariablesAsLocal, and when that returns true each column
		/// gets the editor again and the control is repainted.
		/// </summary>
		public bool InitializeControlIfNeeded()
		{
			if (m_Columns.Count == 0)
			{
				ShowInsertColumnDialog(-1);
				if (m_Columns.Count > 0)
				{
					using (GridColumns dialog = new GridColumns(this))
					{
						dialog.ShowDialog(UIServices.Environment.MainWindow);
					}
				}
				return (m_Columns.Count > 0);
			}
			else if (FormControlHelper.InvalidFormType(this, m_Control.Editor))
				return false;

			if (FormControlHelper.MakeVariablesAsLocal(m_Columns, "AttID", m_Control.Editor.Document))
			{
				foreach (GridControlColumn column in m_Columns)
				{
					column.SetEditor(m_Control.Editor);
				}
				((System.Windows.Forms.Control)m_Control).Invalidate();
			}

			return true;
		}

		public void DoDefaultAction()
		{
			// The default action opens the Events part at the grid's Load event, named from the
			// rendered control, for example Grid1.Load.
			string eventName = m_Control.Name + ".Load";

			if (!string.IsNullOrEmpty(eventName))
			{
				EventPosition position = new EventPosition(m_Control.Editor.Object.Parts[PartType.Events], eventName);

				UIServices.Objects.Open(m_Control.Editor.Object, OpenDocumentOptions.ObjectVersionPart(PartType.Events, position));
			}
		}

		/// <summary>
		/// Builds a column bound to the attribute and wires it through InitColumn. It rejects the
		/// column with an error box if one with the same ControlName already exists, and returns
		/// true only when the column was added.
		/// </summary>
		public bool AddColumn(ITypedObject obj, int index)
		{
			GridControlColumn column = new GridControlColumn();
			column["AttID"] = new AttributeVariableReference(obj);
			InitColumn(column);

			// No puede existir 2 columnas iguales
			foreach (GridControlColumn col in Columns)
			{
				if (col.ControlName.Equals(column.ControlName))
				{
					MessageBox.Show(string.Format(Messages.AlreadyAddedOnGrid, column.ControlName), Messages.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}

			AddColumn(column, index);
			return true;
		}

		public void InitColumn(GridControlColumn column)
		{
			column.SetEditor(m_Control.Editor);
			column.PropertyValueChanged += new PropertyValueChangedHandler(column_PropertyValueChanged);
		}

		private void column_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			this.OnColumnsChanged();
		}

		/// <summary>
		/// Binds a GridControlColumn to this grid, then appends it for -1 or inserts it at index.
		/// ColumnAdded and the change notification follow. Property-change wiring is left to
		/// InitColumn.
		/// </summary>
		public void AddColumn(IGridColumn column, int index)
		{
			if (column is GridControlColumn)
				(column as GridControlColumn).SetGrid(this);
			if (index == -1)
				m_Columns.Add(column);
			else
				m_Columns.Insert(index, column);
			OnColumnAdded(column);
		}

		public void AddColumn(IGridColumn column)
		{
			AddColumn(column, -1);
		}

		/// <summary>
		/// The change still reaches the rendered grid and the listeners, but the document is not
		/// marked changed.
		/// </summary>
		public void LoadColumn(IGridColumn column)
		{
			m_Loading = true;
			AddColumn(column, -1);
			m_Loading = false;
		}

		/// <summary>
		/// Detaches the handler that InitColumn attached, so later edits to a removed column no
		/// longer notify this grid.
		/// </summary>
		public void RemoveColumn(IGridColumn column)
		{
			if (column is GridControlColumn)
				(column as GridControlColumn).PropertyValueChanged -= new PropertyValueChangedHandler(column_PropertyValueChanged);
			m_Columns.Remove(column);
			OnColumnRemoved(column);
		}

        /// <summary>
        /// Returns a one-based position. A column not in the list gives 0.
        /// </summary>
        public int PositionOf(IGridColumn column)
        {
            return m_Columns.IndexOf(column) + 1;
        }

		internal void OnColumnAdded(IGridColumn column)
		{
			if (ColumnAdded != null)
				ColumnAdded(this, new DesignControlEventArgs(column as IDesignControl));
			this.OnColumnsChanged();
		}

		internal void OnColumnRemoved(IGridColumn column)
		{
			if (ColumnRemoved != null)
				ColumnRemoved(this, new DesignControlEventArgs(column as IDesignControl));
			this.OnColumnsChanged();
		}

		/// <summary>
		/// The rendered grid is the visited element, and its columns are nested between
		/// EnterVisitor and LeaveVisitor in list order. Each column must implement
		/// IElementVisitable, or the explicit cast throws.
		/// </summary>
		public void Accept(IElementVisitor visitor)
		{
			IElementVisitable visitable = m_Control as IElementVisitable;
			visitor.EnterVisitor(visitable);
			visitor.Visit(visitable);
			foreach (IGridColumn column in m_Columns)
			{
				((IElementVisitable)column).Accept(visitor);
			}
			visitor.LeaveVisitor(visitable);
		}
	}
}
