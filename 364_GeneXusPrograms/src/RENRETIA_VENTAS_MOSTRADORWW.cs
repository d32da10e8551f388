/*
 * Writes hidden form fields that carry page variables next to signed tokens, and works out how
 * many grid pages the records fill. Each hidden value is paired with a "gxhash_" field from
 * GetSecureSignedToken. Row-level tokens are keyed by the current grid row index. The page count
 * stores the record count in a shared field before dividing.
 */
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class renretia_ventas_mostradorww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void send_integrity_lvl_hashes3Y2( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV166Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV166Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV112IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV112IsAuthorized_Display, context));
         // The field holds the date as text with "/" separators, while its token is signed over
         // the date value itself.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV110IsAuthorized_Insert);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV110IsAuthorized_Insert, context));
         // Row tokens put the row index both in the field name and in the token call, so each grid
         // row gets its own token for whichever row sGXsfl_213_idx currently names.
         GxWebStd.gx_hidden_field( context, "gxhash_TBCOUNTRY"+"_"+sGXsfl_213_idx, GetSecureSignedToken( sGXsfl_213_idx, StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CCSGRUPOID"+"_"+sGXsfl_213_idx, GetSecureSignedToken( sGXsfl_213_idx, StringUtil.RTrim( context.localUtil.Format( A2VELRANEXGrupoID, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_VM_CODIGODEALER"+"_"+sGXsfl_213_idx, GetSecureSignedToken( sGXsfl_213_idx, StringUtil.RTrim( context.localUtil.Format( A456VM_CodigoDealer, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_VM_CODIGOALMACEN"+"_"+sGXsfl_213_idx, GetSecureSignedToken( sGXsfl_213_idx, StringUtil.RTrim( context.localUtil.Format( A337VM_CodigoAlmacen, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_VM_SERIENUMERO"+"_"+sGXsfl_213_idx, GetSecureSignedToken( sGXsfl_213_idx, StringUtil.RTrim( context.localUtil.Format( A340VM_SerieNumero, "")), context));
      }

      protected int subGrid_fnc_Pagecount( )
      {
         // The record count is kept in the GRID_nRecordCount field, not a local, so it stays set
         // after this call.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The result is a ceiling division: 20 records at 10 per page divide evenly into 2 pages,
         // and 0 records give 0.
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/(decimal)(subGrid_fnc_Recordsperpage( ))))) ;
         }
         // A remainder adds one partial page: 25 records at 10 per page give Int(2.5) = 2, plus 1,
         // so 3 pages.
         return (int)((NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/(decimal)(subGrid_fnc_Recordsperpage( )))))+1) ;
      }
   }

}
