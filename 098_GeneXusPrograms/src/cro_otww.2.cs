/*
 * Writes hidden form fields that pair program values and per-row grid key values with signed
 * tokens, and computes the grid's page count. The page count also stores the record count in the
 * shared field GRID_nRecordCount.
 */
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Reorg;

namespace GeneXus.Programs
{
	public partial class cro_otww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void send_integrity_lvl_hashes6N2( )
		{
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV208Pgmname));
			// The token is computed over the same right-trimmed formatted text that is written to
			// vPGMNAME.
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV208Pgmname, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV61IsAuthorized_Display);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV61IsAuthorized_Display, context));
			// The date is written as text with "/" separators, but its token on the next line is
			// signed over the date value itself.
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV58IsAuthorized_Insert);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV58IsAuthorized_Insert, context));
			// The current row suffix sGXsfl_325_idx is used both in the field names and as the
			// token seed, so each rendered grid row gets its own distinct set of key hashes.
			GxWebStd.gx_hidden_field( context, "gxhash_CRO_VELRANEX_"+sGXsfl_325_idx, GetSecureSignedToken( sGXsfl_325_idx, StringUtil.RTrim( context.localUtil.Format( A582CRO_VELRANEX, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_CRO_NUMOT_"+sGXsfl_325_idx, GetSecureSignedToken( sGXsfl_325_idx, StringUtil.RTrim( context.localUtil.Format( A583CRO_NumOT, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_CRO_TIPOOT_"+sGXsfl_325_idx, GetSecureSignedToken( sGXsfl_325_idx, StringUtil.RTrim( context.localUtil.Format( A584CRO_TipoOT, "")), context));
		}

		protected int subGrid_fnc_Pagecount( )
		{
			// The count is kept in GRID_nRecordCount, where other grid code can read it.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// An exact multiple of the page size needs no extra partial page, so 20 records at 10
			// per page gives 2, and 0 records gives 0.
			if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( )))));
			}
			// Otherwise the truncated quotient gets one more page, so 25 records at 10 per page
			// gives 2 + 1 = 3.
			return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( )))) + 1) ;
		}

	}
}
