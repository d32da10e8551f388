/*
 * Writes hidden form fields for a grid page, each paired with a token from GetSecureSignedToken so
 * that values sent back with the page can be checked against their signature. It also works out
 * how many grid pages the record count needs. Page-level values are signed once, while row key
 * columns are signed per row, with the current row index sGXsfl_240_idx in both the field name and
 * the token.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using com.elderen;
namespace GeneXus.Programs {
   public partial class renretia_inventario_piezasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void send_integrity_lvl_hashes4A2( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV158Pgmname));
         // The token is built from the same right-trimmed program name that the plain field above
         // carries.
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME"+"", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV158Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV86IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY"+"", GetSecureSignedToken( "", AV86IsAuthorized_Display, context));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY"+"", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV92IsAuthorized_Insert);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT"+"", GetSecureSignedToken( "", AV92IsAuthorized_Insert, context));
         // Row tokens use sGXsfl_240_idx and the current A-values, so this must run while that
         // index points at the row whose values are loaded.
         GxWebStd.gx_hidden_field( context, "gxhash_TBCOUNTRY_"+sGXsfl_240_idx, GetSecureSignedToken( sGXsfl_240_idx, StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CCSGRUPOID_"+sGXsfl_240_idx, GetSecureSignedToken( sGXsfl_240_idx, StringUtil.RTrim( context.localUtil.Format( A2VELRANEXGrupoID, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_IP_CODIGODEALER_"+sGXsfl_240_idx, GetSecureSignedToken( sGXsfl_240_idx, StringUtil.RTrim( context.localUtil.Format( A501IP_CodigoDealer, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_IP_CODIGOARTICULO_"+sGXsfl_240_idx, GetSecureSignedToken( sGXsfl_240_idx, StringUtil.RTrim( context.localUtil.Format( A329IP_CodigoArticulo, "")), context));
      }

      protected int subGrid_fnc_Pagecount( )
      {
         // The count is also kept in GRID_nRecordCount, not just used locally.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // This is ceiling division. For example, 45 records at 10 per page leave a remainder of
         // 5, giving 4 + 1 = 5 pages, while 40 records give exactly 4.
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount) / (decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount) / (decimal)(subGrid_fnc_Recordsperpage( ))))+1);
      }

   }

}
