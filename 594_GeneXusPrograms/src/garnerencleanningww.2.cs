/*
 * Writes hidden form fields for a program name and an authorization flag, each followed by a
 * signed token over the same value, and computes how many grid pages the current record count
 * fills.
 */
using GeneXus.Application;
using GeneXus.Utils;


namespace GeneXus.Programs {
   public partial class garnerencleanningww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void send_integrity_lvl_hashes7Q2( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV115Pgmname));
         // The token is taken over the trimmed, formatted name, so it matches the value written
         // just above.
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INT_CCSNOMBRE", AV109IsAuthorized_INT_VELRANEXNombre);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INT_CCSNOMBRE", GetSecureSignedToken( "", AV109IsAuthorized_INT_VELRANEXNombre, context));
      }

      protected int  subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // An exact multiple needs no extra page: with 10 per page, 20 records give 2 pages, 25
         // give 3, and 0 give 0.
         if ( ((int)(GRID_nRecordCount % subGrid_fnc_Recordsperpage( ))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1);
      }
   }

}
