/*
 * Two methods set up the date controls of the first dynamic filter from the operator in
 * AV18DynamicFiltersOperator1. Each first hides its range cell. Operators 0, 1 and 2 then reset
 * the filter's single date to Gx_date, and operator 3 shows the range cell instead. Each change is
 * pushed to the client through AssignProp or AssignAttri.
 */
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Applies the operator rules to the closing-date filter, using AV22INT_OT_FechaCierre1 and
		/// its range cell.
		/// </summary>
		protected void S252( )
		{
			returnInSub = false;
			// The cell is hidden up front, so any operator other than 3, even one outside 0 to 3,
			// leaves it hidden.
			cellInt_ot_fechacierre_range_cell1_Class = "Invisible";
			AssignProp("", false, cellInt_ot_fechacierre_range_cell1_Internalname, "Class", cellInt_ot_fechacierre_range_cell1_Class, true);
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				AV22INT_OT_FechaCierre1 = Gx_date;
				AssignAttri("", false, "AV22INT_OT_FechaCierre1", context.localUtil.Format(AV22INT_OT_FechaCierre1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV22INT_OT_FechaCierre1 = Gx_date;
				AssignAttri("", false, "AV22INT_OT_FechaCierre1", context.localUtil.Format(AV22INT_OT_FechaCierre1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV22INT_OT_FechaCierre1 = Gx_date;
				AssignAttri("", false, "AV22INT_OT_FechaCierre1", context.localUtil.Format(AV22INT_OT_FechaCierre1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				// An empty class undoes the earlier "Invisible", and the date value is left
				// unchanged.
				cellInt_ot_fechacierre_range_cell1_Class = "";
				AssignProp("", false, cellInt_ot_fechacierre_range_cell1_Internalname, "Class", cellInt_ot_fechacierre_range_cell1_Class, true);
			}
		}

		/// <summary>
		/// Does the same for the upload-date filter, using AV197INT_UploadFecha1 and its own range
		/// cell.
		/// </summary>
		protected void S262( )
		{
			returnInSub = false;
			cellInt_uploadfecha_range_cell1_Class = "Invisible";
			AssignProp("", false, cellInt_uploadfecha_range_cell1_Internalname, "Class", cellInt_uploadfecha_range_cell1_Class, true);
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				AV197INT_UploadFecha1 = Gx_date;
				AssignAttri("", false, "AV197INT_UploadFecha1", context.localUtil.Format(AV197INT_UploadFecha1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV197INT_UploadFecha1 = Gx_date;
				AssignAttri("", false, "AV197INT_UploadFecha1", context.localUtil.Format(AV197INT_UploadFecha1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV197INT_UploadFecha1 = Gx_date;
				AssignAttri("", false, "AV197INT_UploadFecha1", context.localUtil.Format(AV197INT_UploadFecha1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				cellInt_uploadfecha_range_cell1_Class = "";
				AssignProp("", false, cellInt_uploadfecha_range_cell1_Internalname, "Class", cellInt_uploadfecha_range_cell1_Class, true);
			}
		}
	}
}
