/*
 * Writes hidden form fields, each paired with a gxhash_ field holding a token from
 * GetSecureSignedToken over the same value, and works out how many grid pages the record count
 * fills. The page-count method also stores the record count in the GRID_nRecordCount field.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Segmentation;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using log4net;
namespace GeneXus.Programs {
   public partial class otabiertasww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void send_integrity_lvl_hashes8Z2( )
      {
         // The program name is trimmed for the hidden field and formatted and trimmed for its
         // token.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV167Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV132IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV132IsAuthorized_Display, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_OTNUMERO", AV148IsAuthorized_OTNumero);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_OTNUMERO", GetSecureSignedToken( "", AV148IsAuthorized_OTNumero, context));
         // The date field is written as text with a "/" separator, but its token is computed from
         // the raw date value.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV136IsAuthorized_Insert);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV136IsAuthorized_Insert, context));
         // Row tokens put the current row index sGXsfl_206_idx into the field name and pass it as
         // the token's first argument, so each grid row gets its own set; this method writes only
         // the tokens for these row values, not the values themselves.
         GxWebStd.gx_hidden_field( context, "gxhash_OTHDL_"+sGXsfl_206_idx, GetSecureSignedToken( sGXsfl_206_idx, context.localUtil.Format( (decimal)(A1380OTHDL), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_OTAGENTE_"+sGXsfl_206_idx, GetSecureSignedToken( sGXsfl_206_idx, StringUtil.RTrim( context.localUtil.Format( A1381OTAgente, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_OTNUMERO_"+sGXsfl_206_idx, GetSecureSignedToken( sGXsfl_206_idx, StringUtil.RTrim( context.localUtil.Format( A1382OTNumero, "")), context));
      }

      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // This is ceiling division: 20 records at 10 per page gives remainder 0 and 2 pages,
         // while 25 records gives 2 plus 1, so 3 pages. Zero records gives 0 pages.
         if ( (long)(GRID_nRecordCount%(decimal)(subGrid_fnc_Recordsperpage( )))==0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/(decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/(decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

   }

}
