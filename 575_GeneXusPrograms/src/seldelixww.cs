/*
 * Emits the page's authorization flags, program name, today's date and the current grid row's key
 * columns as hidden fields, each paired with a signed token. Also derives the grid's page count
 * from the record count and the page size.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Params;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class seldelixww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Each value is written twice: once as a plain hidden field and once as a "gxhash_" field
		/// holding a signed token of the same formatted value.
		/// </summary>
		protected void send_integrity_lvl_hashes6U2( )
		{
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV124Pgmname));
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV124Pgmname, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV91IsAuthorized_Display);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV91IsAuthorized_Display, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_UPDATE", AV64IsAuthorized_Update);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_UPDATE", GetSecureSignedToken( "", AV64IsAuthorized_Update, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DELETE", AV66IsAuthorized_Delete);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DELETE", GetSecureSignedToken( "", AV66IsAuthorized_Delete, context));
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV72IsAuthorized_Insert);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV72IsAuthorized_Insert, context));
			// Row key fields append sGXsfl_204_idx to the field name and pass it as the token's
			// first argument, so this method must run while that index points at the row being
			// rendered.
			GxWebStd.gx_hidden_field( context, "gxhash_TBCOUNTRY_"+sGXsfl_204_idx, GetSecureSignedToken( sGXsfl_204_idx, StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_CCSGRUPOID_"+sGXsfl_204_idx, GetSecureSignedToken( sGXsfl_204_idx, StringUtil.RTrim( context.localUtil.Format( A2VELRANEXGrupoID, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_VELRANEX_EMPRESA_"+sGXsfl_204_idx, GetSecureSignedToken( sGXsfl_204_idx, context.localUtil.Format( (decimal)(A1116VELRANEX_Empresa), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_VELRANEX_SUCURSAL_"+sGXsfl_204_idx, GetSecureSignedToken( sGXsfl_204_idx, context.localUtil.Format( (decimal)(A1117VELRANEX_Sucursal), "ZZZZZ9"), context));
		}

		protected int subGrid_fnc_Pagecount( )
		{
			// The count is also kept in the GRID_nRecordCount field rather than only in a local.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// Rounds up: 45 records at 10 per page gives 45 % 10 = 5, so Int(4.5) + 1 = 5 pages.
			// 40 records gives remainder 0 and exactly 4 pages. 0 records gives 0 pages.
			if ( (int)(GRID_nRecordCount%((long)(subGrid_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)((int)(GeneXus.Utils.NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))));
			}
			return (int)((int)((GeneXus.Utils.NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( )))))+1));
		}
	}
}
