/*
 * Configures the date-range controls of the second dynamic filter row, based on the operator held
 * in AV26DynamicFiltersOperator2. Two routines read that operator: S282 drives the closing-date
 * filter and S292 the upload-date filter. Each routine first hides its range cell, then either
 * seeds its date variable from Gx_date (operators 0–2) or shows the range cell again (operator 3).
 * Every change is pushed to the client through AssignProp or AssignAttri.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void S282( )
      {
         /* 'MYDYNAMICFILTERSRANGES2_SETUP' Routine */
         returnInSub = false;
         // Hiding comes first, so any operator other than 3 leaves the range cell invisible. An
         // operator outside 0–3 also leaves AV30INT_OT_FechaCierre2 as it was.
         cellInt_ot_fechacierre_range_cell2_Class = "Invisible";
         AssignProp("", false, cellInt_ot_fechacierre_range_cell2_Internalname, "Class", cellInt_ot_fechacierre_range_cell2_Class, true);
         // Operators 0, 1 and 2 all get the same action: the single date takes Gx_date, and the
         // client receives it as text in 99/99/9999 format.
         if ( AV26DynamicFiltersOperator2 == 0 )
         {
            AV30INT_OT_FechaCierre2 = Gx_date;
            AssignAttri("", false, "AV30INT_OT_FechaCierre2", context.localUtil.Format(AV30INT_OT_FechaCierre2, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator2 == 1 )
         {
            AV30INT_OT_FechaCierre2 = Gx_date;
            AssignAttri("", false, "AV30INT_OT_FechaCierre2", context.localUtil.Format(AV30INT_OT_FechaCierre2, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator2 == 2 )
         {
            AV30INT_OT_FechaCierre2 = Gx_date;
            AssignAttri("", false, "AV30INT_OT_FechaCierre2", context.localUtil.Format(AV30INT_OT_FechaCierre2, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator2 == 3 )
         {
            // An empty class removes the "Invisible" class set above, so the range cell is shown
            // for operator 3 only.
            cellInt_ot_fechacierre_range_cell2_Class = "";
            AssignProp("", false, cellInt_ot_fechacierre_range_cell2_Internalname, "Class", cellInt_ot_fechacierre_range_cell2_Class, true);
         }
      }

      protected void S292( )
      {
         /* 'MYDYNAMICFILTERSRANGES4_SETUP' Routine */
         returnInSub = false;
         // Same hide-then-branch order as S282, applied to the upload-date cell and
         // AV202INT_UploadFecha2.
         cellInt_uploadfecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellInt_uploadfecha_range_cell2_Internalname, "Class", cellInt_uploadfecha_range_cell2_Class, true);
         if ( AV26DynamicFiltersOperator2 == 0 )
         {
            AV202INT_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV202INT_UploadFecha2", context.localUtil.Format(AV202INT_UploadFecha2, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator2 == 1 )
         {
            AV202INT_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV202INT_UploadFecha2", context.localUtil.Format(AV202INT_UploadFecha2, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator2 == 2 )
         {
            AV202INT_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV202INT_UploadFecha2", context.localUtil.Format(AV202INT_UploadFecha2, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator2 == 3 )
         {
            cellInt_uploadfecha_range_cell2_Class = "";
            AssignProp("", false, cellInt_uploadfecha_range_cell2_Internalname, "Class", cellInt_uploadfecha_range_cell2_Class, true);
         }
      }

   }

}
