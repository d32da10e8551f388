/*
 * Lists the grid column control kinds and the calls a column makes on its owning grid: report
 * changes, remove itself, find its position, and reach the grid's design control.
 */
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common.Parts.Form;

namespace Jalnora.WinEditor.Controls.Windows
{
	public enum ControlType
    {
        ComboBox = 0, 
        Radio = 1,  
        Edit = 2, 
        Check = 3,       
        DynCombo = 4, 

        /// <summary>
        /// No member has value 5, so the numbering is not contiguous.
        /// </summary>
        ListBox = 6, 
        DynListBox = 7, 
        
        //Item templates      
        ColumnCombo = 8,      
        ColumnEdit = 10, //skip picture = 9      
        ColumnCheck = 11,
        ColumnDynCombo = 12,
	}

	public interface IParentGrid
	{
		void OnColumnsChanged();
		void RemoveColumn(IGridColumn column);
		int PositionOf(IGridColumn column);

        IDesignControl Control
        {
            get;
        }

	}
}
