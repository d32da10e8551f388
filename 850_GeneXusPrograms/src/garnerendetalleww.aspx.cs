/*
 * Runs a processing step for this GeneXus data-area page class by calling START6X2 and then EVT6X2
 * in a fixed order.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.Reports;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GXDataArea, IRequiresSessionState
   {
      protected void WS6X2( )
      {
         // START6X2 always runs first and EVT6X2 second, with no check or branch between the two
         // calls.
         START6X2( ) ;
         EVT6X2( ) ;
      }
   }
}
