/*
 * Part of the otcerradasww page class that writes signed hidden form fields and works out how many
 * pages the grid has. The hashing method pairs each page-level value (the program name and five
 * authorization flags) with a gxhash_ token. It then adds per-row tokens whose field names end in
 * the grid row index sGXsfl_152_idx, so that index must already point at the row being rendered.
 * The page count method derives the number of pages from the record count and the page size.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class otcerradasww : GXDataArea, IRequiresSessionState
   {
      protected void send_integrity_lvl_hashes922( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV186Pgmname));
         // The token is signed over the right-trimmed, formatted name, which matches the trimmed
         // value written to vPGMNAME on the line above.
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV186Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV154IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV154IsAuthorized_Display, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_UPDATE", AV156IsAuthorized_Update);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_UPDATE", GetSecureSignedToken( "", AV156IsAuthorized_Update, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DELETE", AV158IsAuthorized_Delete);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DELETE", GetSecureSignedToken( "", AV158IsAuthorized_Delete, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_OTC_RUTCLIENTE", AV159IsAuthorized_OTC_RutCliente);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_OTC_RUTCLIENTE", GetSecureSignedToken( "", AV159IsAuthorized_OTC_RutCliente, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV164IsAuthorized_Insert);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV164IsAuthorized_Insert, context));
         // Row tokens pass sGXsfl_152_idx as the first argument to GetSecureSignedToken. Numeric
         // keys are formatted with the picture ZZZZZ9, and string keys are right-trimmed like
         // vPGMNAME.
         GxWebStd.gx_hidden_field( context, "gxhash_OTC_CCSCODIGO_"+sGXsfl_152_idx, GetSecureSignedToken( sGXsfl_152_idx, context.localUtil.Format( (decimal)(A1405OTC_VELRANEXCodigo), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_OTC_AGENTE_"+sGXsfl_152_idx, GetSecureSignedToken( sGXsfl_152_idx, context.localUtil.Format( (decimal)(A1406OTC_Agente), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_OTC_TIPODOCTO_"+sGXsfl_152_idx, GetSecureSignedToken( sGXsfl_152_idx, StringUtil.RTrim( context.localUtil.Format( A1407OTC_TipoDocto, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_OTC_NUMEROBOLETA_"+sGXsfl_152_idx, GetSecureSignedToken( sGXsfl_152_idx, StringUtil.RTrim( context.localUtil.Format( A1408OTC_NumeroBoleta, "")), context));
      }

      protected int subGrid_fnc_Pagecount( )
      {
         // Stores the count in the GRID_nRecordCount field as a side effect before dividing.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Rounds up. For example, 45 records at 10 per page leaves a remainder of 5, so
         // Int(4.5)=4 plus 1 gives 5 pages, while 40 records gives exactly 4.
         if ( (int)(GRID_nRecordCount%(subGrid_fnc_Recordsperpage( )))==0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

   }

}
