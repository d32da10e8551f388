/*
 * Writes hidden form fields with signed tokens for page-level flags and for key columns of the
 * grid row being rendered, and works out how many grid pages the records fill. The row-level
 * hashes read sGXsfl_226_idx, so the integrity method has to run while that index points at the
 * current row.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Management;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cro_inventarioww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void send_integrity_lvl_hashes6K2( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV136Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV136Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV106IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV106IsAuthorized_Display, context));
         // The date is written as text with "/" separators, but the token is built from Gx_date
         // itself.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV60IsAuthorized_Insert);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV60IsAuthorized_Insert, context));
         // From here on only hashes are written, not the values. sGXsfl_226_idx serves as both the
         // field-name suffix and the token key, which ties each token to its own row.
         GxWebStd.gx_hidden_field( context, "gxhash_TBCOUNTRY_"+sGXsfl_226_idx, GetSecureSignedToken( sGXsfl_226_idx, StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CROINV_VELRANEX_"+sGXsfl_226_idx, GetSecureSignedToken( sGXsfl_226_idx, context.localUtil.Format( (decimal)(A1071CROINV_VELRANEX), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CROINV_MANDANTE_"+sGXsfl_226_idx, GetSecureSignedToken( sGXsfl_226_idx, context.localUtil.Format( (decimal)(A1035CROINV_Mandante), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CROINV_MODULO_"+sGXsfl_226_idx, GetSecureSignedToken( sGXsfl_226_idx, context.localUtil.Format( (decimal)(A1036CROINV_Modulo), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CROINV_NINV_"+sGXsfl_226_idx, GetSecureSignedToken( sGXsfl_226_idx, context.localUtil.Format( (decimal)(A1037CROINV_NINV), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_CROINV_NC_"+sGXsfl_226_idx, GetSecureSignedToken( sGXsfl_226_idx, context.localUtil.Format( (decimal)(A1038CROINV_NC), "ZZZZZ9"), context));
      }

      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Divides the record count into pages and adds one page for any remainder. With 45
         // records at 10 per page, the remainder is 5, so Int(4.5) + 1 gives 5 pages. With 40
         // records, the remainder is 0, so it gives 4 pages.
         if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

   }

}
