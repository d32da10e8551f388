/*
 * Sets up the status, run-level and type drop-downs for one grid row, naming each after that row's
 * index and filling it with fixed numeric codes and their display labels.
 */
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GXflow.Programs {
   public partial class wflicenses : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds each control's name in the shared GXCCtl field and then fills its items, so each
      /// Name assignment must directly follow its own GXCCtl assignment. Calling this again adds
      /// the same items a second time.
      /// </summary>
      protected void init_web_controls( )
      {
         // The row index suffix gives each row its own control names, e.g. "CTLSTATUS_" plus the
         // index.
         GXCCtl = "CTLSTATUS_" + sGXsfl_29_idx ;
         cmbavCtlstatus.Name = GXCCtl ;
         cmbavCtlstatus.WebTags = "" ;
         // Stored values are the codes "0" to "8"; each label comes from a message key.
         cmbavCtlstatus.addItem("0", context.GetMessage( "AUTHORIZED", ""), 0);
         cmbavCtlstatus.addItem("1", context.GetMessage( "NOT_AUTHORIZED", ""), 0);
         cmbavCtlstatus.addItem("2", context.GetMessage( "TIME_RUN_OUT", ""), 0);
         cmbavCtlstatus.addItem("3", context.GetMessage( "RUNS_RUN_OUT", ""), 0);
         cmbavCtlstatus.addItem("4", context.GetMessage( "SUSPENDED_DATE_BACK", ""), 0);
         cmbavCtlstatus.addItem("5", context.GetMessage( "UNINSTALLED", ""), 0);
         cmbavCtlstatus.addItem("6", context.GetMessage( "DAYS_OUT_OF_RANGE", ""), 0);
         cmbavCtlstatus.addItem("7", context.GetMessage( "SERVER_CHANGED", ""), 0);
         cmbavCtlstatus.addItem("8", context.GetMessage( "INCOMPATIBLE", ""), 0);
         GXCCtl = "CTLRUNLEVEL_" + sGXsfl_29_idx ;
         cmbavCtlrunlevel.Name = GXCCtl ;
         cmbavCtlrunlevel.WebTags = "" ;
         cmbavCtlrunlevel.addItem("0", context.GetMessage( "LIMITED", ""), 0);
         cmbavCtlrunlevel.addItem("1", context.GetMessage( "FULL", ""), 0);
         cmbavCtlrunlevel.addItem("2", context.GetMessage( "DEMO", ""), 0);
         cmbavCtlrunlevel.addItem("3", context.GetMessage( "BETA", ""), 0);
         GXCCtl = "CTLTYPE_" + sGXsfl_29_idx ;
         cmbavCtltype.Name = GXCCtl ;
         cmbavCtltype.WebTags = "" ;
         cmbavCtltype.addItem("0", context.GetMessage( "NONE", ""), 0);
         cmbavCtltype.addItem("1", context.GetMessage( "CORPORATIVE", ""), 0);
         // Unlike the other items, this one's label is the literal text "2", not a message lookup.
         cmbavCtltype.addItem("2", "2", 0);
      }
   }
}
