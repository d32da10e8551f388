/*
 * Writes hidden form fields, each paired with a signed token, and works out how many pages the
 * grid's records fill, storing the record count in a shared field along the way.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GxClasses;
using GxClasses.Web;
using GxEncryptionLibrary;
namespace GeneXus.Programs
{
   public partial class jsonsparepartssalesdetailww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each value goes out twice: once plainly and once under a "gxhash_" name as a signed token
      /// over the same value, so both must keep matching formatting.
      /// </summary>
      protected void send_integrity_lvl_hashes5T2( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV164Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV137IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV137IsAuthorized_Display, context));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
      }

      protected int subGrid_fnc_Pagecount( )
      {
         // Kept in the GRID_nRecordCount field as well as used here.
         GRID_nRecordCount = subGrid_fnc_Recordcount( ) ;
         // Rounds up: 45 records at 10 per page gives 4 full pages plus 1, so 5; 40 gives exactly
         // 4; 0 records gives 0.
         if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(decimal)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)(decimal)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1);
      }
   }

}
