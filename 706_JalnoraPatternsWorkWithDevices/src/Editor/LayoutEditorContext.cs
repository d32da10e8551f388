/*
 * Holds the state shared by one layout editing session: the design surface and its designer host,
 * the pattern root and factory supplied by Load, the configuration, and what the user last
 * clicked. The click table, element and cell position are set from outside, and each setter clears
 * a cached parent table, so ClickTableParent and ClickPositionParent are recomputed lazily on
 * their next read. Service lookups go through the host, and selection is read from its
 * ISelectionService. Dispose saves the hot-track preference and disposes the surface.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System.ComponentModel;
using Jalnora.Architecture.Common.Services;
using System.ComponentModel.Design;
using Infragistics.Win.UltraWinTree;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class LayoutEditorContext
   {
      /// <summary>
      /// User setting key for hot tracking; it is read in the constructor with a default of true
      /// and written back in Dispose.
      /// </summary>
      private const string HOT_TRACK_ACTIVE_SETTING = "WorkWithDevicesLayoutHotTrack";

      private PatternInstanceElement m_ClickTable, m_ClickElement, m_ClickTableParent;
		/// <summary>
		/// TableLayoutPanelCellPosition is a struct, so the Row and Column assignments on
		/// m_ClickPositionParent below change the field in place.
		/// </summary>
		private TableLayoutPanelCellPosition m_ClickPosition, m_ClickPositionParent;

		public BaseEditor Site { get; private set; }
		public DesignSurface Surface { get; private set; }
		public IDesignerHost Host { get; private set; }
        public IPatternElementFactory Factory { get; private set; }

        public PatternInstanceElement LayoutRoot { get; private set; }

		public ILayoutEditorConfiguration Configuration { get; private set; }

		/// <summary>
		/// This is null when the owning editor does not implement IMultiFormEditor.
		/// </summary>
		public IMultiFormEditor MultiFormEditor { get { return Site as IMultiFormEditor; } }

		public int IgnoreChanges { get; set; }
      public bool UpdateControlNeeded { get; set; }
      public bool HotTrackActive { get; set; }

      public LayoutEditorContext(BaseEditor site, ILayoutEditorConfiguration configuration)
      {
         Site = site;
         this.Surface = new DesignSurface();
         this.Host = this.Surface.GetService(typeof(IDesignerHost)) as IDesignerHost;
			this.HotTrackActive = ConfigurationHelper.GetUserSetting(HOT_TRACK_ACTIVE_SETTING, true);
			Configuration = configuration;
      }


      /// <summary>
      /// Must run before CheckNullTable, which uses both LayoutRoot and Factory.
      /// </summary>
      public void Load(PatternInstanceElement layoutRoot, IPatternElementFactory factory)
      {
         this.LayoutRoot = layoutRoot;
			this.Factory = factory;
      }

      
      /// <summary>
      /// Setting any of the three click values drops the cached parent table, which is rebuilt on
      /// the next read of ClickTableParent or ClickPositionParent.
      /// </summary>
      public PatternInstanceElement ClickTable
      {
         get { return this.m_ClickTable; }
			set
			{
				this.m_ClickTable = value;
				this.m_ClickTableParent = null;
			}
      }

      public PatternInstanceElement ClickElement
      {
         get { return this.m_ClickElement; }
			set
			{
				this.m_ClickElement = value;
				this.m_ClickTableParent = null;
			}
      }

		public TableLayoutPanelCellPosition ClickPosition
      {
         get { return this.m_ClickPosition; }
			set
			{
				this.m_ClickPosition = value;
				this.m_ClickTableParent = null;
			}
      }

		/// <summary>
		/// Recomputes only when the cache is empty and an element was clicked; with no click
		/// element the cached values are left as they are.
		/// </summary>
		private void CheckClickTableParent()
		{
			if(m_ClickTableParent == null && m_ClickElement != null)
			{
				// Handles a click on the table itself outside its cells, where row or column is
				// negative. If that table sits in a LayoutTableCell of a LayoutTableRow of an
				// outer table, the outer table and the cell's coordinates are used; a nested table
				// in cell index 2 of row index 1 gives row 1, column 2.
				if(m_ClickElement == m_ClickTable && (m_ClickPosition.Row < 0 || m_ClickPosition.Column < 0))
				{
					if(m_ClickElement.Parent!=null && m_ClickElement.Parent.Type == "LayoutTableCell" &&
						m_ClickElement.Parent.Parent!=null && m_ClickElement.Parent.Parent.Type == "LayoutTableRow" &&
						m_ClickElement.Parent.Parent.Parent != null && LayoutReferenceHelper.IsTableElement(m_ClickElement.Parent.Parent.Parent))
					{
						m_ClickTableParent = m_ClickElement.Parent.Parent.Parent;
						this.m_ClickPositionParent.Row = m_ClickElement.Parent.Parent.Index;
						this.m_ClickPositionParent.Column = m_ClickElement.Parent.Index;
						return;
					}
				}
				// A direct child of the clicked table is treated as a one-column list of rows, so
				// a child at index 3 gives row 3, column 0.
				if(m_ClickElement.Parent == m_ClickTable)
				{
					m_ClickTableParent = m_ClickTable;
					this.m_ClickPositionParent.Row = m_ClickElement.Index;
					this.m_ClickPositionParent.Column = 0;
					return;
				}
				
				// Otherwise the clicked table and click position are reported unchanged.
				m_ClickTableParent = m_ClickTable;
				this.m_ClickPositionParent = m_ClickPosition;
			}
		}

		public PatternInstanceElement ClickTableParent
      {
			get
			{
				CheckClickTableParent();
				return this.m_ClickTableParent;
			}
      }

		public TableLayoutPanelCellPosition ClickPositionParent
      {
			get
			{
				CheckClickTableParent();
				return this.m_ClickPositionParent;
			}
      }

		public T Get<T>() where T : class
      {
         // Gives null when the host offers no such service or the service is not a T.
         return this.Host.GetService(typeof(T)) as T;
      }


      /// <summary>
      /// Returns the given table, or else the first "table" element under LayoutRoot, or else a new
      /// one that the factory adds under LayoutRoot.
      /// </summary>
      public PatternInstanceElement CheckNullTable(PatternInstanceElement table)
      {
         if(table != null)
         {
            return table;
         }

         table = this.LayoutRoot.SelectSingleElement("table");
         if(table != null)
         {
            return table;
         }

         return Factory.AddNewElement(this.LayoutRoot, "table");
      }


      /// <summary>
      /// An iterator, so the selection service is looked up only when enumeration starts; it yields
      /// nothing when the host has no selection service.
      /// </summary>
      public IEnumerable<Control> GetSelectedControls()
      {
         ISelectionService ss = this.Get<ISelectionService>();
         if(ss != null)
         {
            foreach(Control c in ss.GetSelectedComponents())
            {
               yield return c;
            }
         }
      }

      public bool IsControlSelected(Control c)
      {
         ISelectionService ss = this.Get<ISelectionService>();
         if(ss != null)
         {
            return ss.GetComponentSelected(c);
         }
         return false;
      }

		/// <summary>
		/// Returns the first selected control's Tag; it gives null if nothing is selected or if
		/// that Tag is not a PatternInstanceElement, and later selected controls are ignored.
		/// </summary>
		public PatternInstanceElement GetSelectedElement()
		{
			foreach(Control c in GetSelectedControls())
			{
				return c.Tag as PatternInstanceElement;
			}

			return null;
		}

      public void Dispose()
      {
			ConfigurationHelper.SetUserSetting(HOT_TRACK_ACTIVE_SETTING, this.HotTrackActive);
         this.Surface.Dispose();
      }

		public bool OnSimpleGrid
		{
			get { return ClickTable != null && ClickTable.Type == "LayoutSimpleGrid"; }
		}

      /// <summary>
      /// A free clicked cell is returned as is. An occupied one moves the target: with column 2,
      /// row 1 it becomes column 3, row 1 with AddCell, while column 0, row 1 becomes column 0, row
      /// 2 with AddRow.
      /// </summary>
      public InsertPosition InsertPosition
      {
         get
         {
            InsertPosition position = new InsertPosition(this.ClickPosition);
            if(!PatternTableHelper.IsFreePatternCell(this.ClickTable, position))
            {
               if(position.Column > 0)
               {
                  position.Set(position.Column + 1, position.Row, InsertOption.AddCell);
               }
               else
               {
                  position.Set(0, position.Row + 1, InsertOption.AddRow);
               }
            }
            return position;
         }
      }
	}
}
