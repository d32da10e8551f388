/*
 * Assigns per-row internal names to the sixteen edit and combo controls of a grid row, each formed
 * from the component prefix, a column tag and the current row suffix, overwriting the name fields
 * on each call.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XMLSerialize;

namespace GXflow.Programs {
   public partial class wflicenses : GXWebComponent, IRequiresSessionState {
      /// <summary>
      /// Reads sPrefix and sGXsfl_29_fel_idx, so both must already hold the current values; for
      /// example, prefix "P" with suffix "0003" gives "PPRODUCT_ID_0003".
      /// </summary>
      protected void SubsflControlProps_fel_292( )
      {
         edtavProduct_id_Internalname = sPrefix+"PRODUCT_ID_"+sGXsfl_29_fel_idx;
         edtavProduct_Internalname = sPrefix+"PRODUCT_"+sGXsfl_29_fel_idx;
         edtavCtlversion_Internalname = sPrefix+"CTLVERSION_"+sGXsfl_29_fel_idx;
         edtavVersion_Internalname = sPrefix+"VERSION_"+sGXsfl_29_fel_idx;
         // Combo box names follow the same pattern as the edit fields, so names stay distinct
         // between rows only while each row has its own suffix.
         cmbavCtlstatus_Internalname = sPrefix+"CTLSTATUS_"+sGXsfl_29_fel_idx;
         edtavState_Internalname = sPrefix+"STATE_"+sGXsfl_29_fel_idx;
         edtavStart_date_Internalname = sPrefix+"START_DATE_"+sGXsfl_29_fel_idx;
         edtavEnd_date_Internalname = sPrefix+"END_DATE_"+sGXsfl_29_fel_idx;
         edtavCopies_Internalname = sPrefix+"COPIES_"+sGXsfl_29_fel_idx;
         edtavUnassigned_copies_Internalname = sPrefix+"UNASSIGNED_COPIES_"+sGXsfl_29_fel_idx;
         edtavDays_Internalname = sPrefix+"DAYS_"+sGXsfl_29_fel_idx;
         cmbavCtlrunlevel_Internalname = sPrefix+"CTLRUNLEVEL_"+sGXsfl_29_fel_idx;
         edtavRun_level_Internalname = sPrefix+"RUN_LEVEL_"+sGXsfl_29_fel_idx;
         cmbavCtltype_Internalname = sPrefix+"CTLTYPE_"+sGXsfl_29_fel_idx;
         edtavType_Internalname = sPrefix+"TYPE_"+sGXsfl_29_fel_idx;
         // Calling again with another suffix replaces every name, so names built for an earlier
         // row are not kept.
         edtavRemaining_days_Internalname = sPrefix+"REMAINING_DAYS_"+sGXsfl_29_fel_idx;
      }

   }
}
