/*
 * Gives each control in one row of grid 78 its own internal name by joining a fixed uppercase
 * prefix to a row index string, so every row's controls get distinct names. Both methods write the
 * same sixteen shared name fields, so those fields hold only the last row named. Code that emits
 * or reads a row's controls must first call whichever method matches the index it uses.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
namespace GXflow.Programs
{
   public partial class wflicensemanager : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Suffixes every row control name with sGXsfl_78_idx, so that field must already hold the
	   /// current row's index. For example, an index of "0003" gives "CTLPRODUCT_0003".
	   /// </summary>
	   protected void SubsflControlProps_782( )
	   {
		  edtavCtlproduct_Internalname = "CTLPRODUCT_"+sGXsfl_78_idx;
		  edtavCtlproductname_Internalname = "CTLPRODUCTNAME_"+sGXsfl_78_idx;
		  edtavCtlversion_Internalname = "CTLVERSION_"+sGXsfl_78_idx;
		  edtavCtlversionname_Internalname = "CTLVERSIONNAME_"+sGXsfl_78_idx;
		  // The status, run level and type controls are combo boxes (cmbav fields); the rest are
		  // edit controls (edtav fields). All follow the same naming pattern.
		  cmbavCtlstatus_Internalname = "CTLSTATUS_"+sGXsfl_78_idx;
		  edtavCtlstatusname_Internalname = "CTLSTATUSNAME_"+sGXsfl_78_idx;
		  edtavCtlstartdate_Internalname = "CTLSTARTDATE_"+sGXsfl_78_idx;
		  edtavCtlenddate_Internalname = "CTLENDDATE_"+sGXsfl_78_idx;
		  edtavCtlcopies_Internalname = "CTLCOPIES_"+sGXsfl_78_idx;
		  edtavCtlunassignedcopies_Internalname = "CTLUNASSIGNEDCOPIES_"+sGXsfl_78_idx;
		  edtavCtldays_Internalname = "CTLDAYS_"+sGXsfl_78_idx;
		  cmbavCtlrunlevel_Internalname = "CTLRUNLEVEL_"+sGXsfl_78_idx;
		  edtavCtlrunlevelname_Internalname = "CTLRUNLEVELNAME_"+sGXsfl_78_idx;
		  cmbavCtltype_Internalname = "CTLTYPE_"+sGXsfl_78_idx;
		  edtavCtltypename_Internalname = "CTLTYPENAME_"+sGXsfl_78_idx;
		  edtavCtlremainingdays_Internalname = "CTLREMAININGDAYS_"+sGXsfl_78_idx;
	   }
	   /// <summary>
	   /// Sets the same fields as SubsflControlProps_782 but takes the suffix from
	   /// sGXsfl_78_fel_idx, overwriting any names set earlier.
	   /// </summary>
	   protected void SubsflControlProps_fel_782( )
	   {
		  edtavCtlproduct_Internalname = "CTLPRODUCT_"+sGXsfl_78_fel_idx;
		  edtavCtlproductname_Internalname = "CTLPRODUCTNAME_"+sGXsfl_78_fel_idx;
		  edtavCtlversion_Internalname = "CTLVERSION_"+sGXsfl_78_fel_idx;
		  edtavCtlversionname_Internalname = "CTLVERSIONNAME_"+sGXsfl_78_fel_idx;
		  cmbavCtlstatus_Internalname = "CTLSTATUS_"+sGXsfl_78_fel_idx;
		  edtavCtlstatusname_Internalname = "CTLSTATUSNAME_"+sGXsfl_78_fel_idx;
		  edtavCtlstartdate_Internalname = "CTLSTARTDATE_"+sGXsfl_78_fel_idx;
		  edtavCtlenddate_Internalname = "CTLENDDATE_"+sGXsfl_78_fel_idx;
		  edtavCtlcopies_Internalname = "CTLCOPIES_"+sGXsfl_78_fel_idx;
		  edtavCtlunassignedcopies_Internalname = "CTLUNASSIGNEDCOPIES_"+sGXsfl_78_fel_idx;
		  edtavCtldays_Internalname = "CTLDAYS_"+sGXsfl_78_fel_idx;
		  cmbavCtlrunlevel_Internalname = "CTLRUNLEVEL_"+sGXsfl_78_fel_idx;
		  edtavCtlrunlevelname_Internalname = "CTLRUNLEVELNAME_"+sGXsfl_78_fel_idx;
		  cmbavCtltype_Internalname = "CTLTYPE_"+sGXsfl_78_fel_idx;
		  edtavCtltypename_Internalname = "CTLTYPENAME_"+sGXsfl_78_fel_idx;
		  edtavCtlremainingdays_Internalname = "CTLREMAININGDAYS_"+sGXsfl_78_fel_idx;
	   }

   }
}
