/*
 * Writes grid and page state to the web form as hidden fields, and works out how many grid pages
 * the records fill. Each checked value is paired with a "gxhash_" field that holds the token
 * GetSecureSignedToken returns for that value. The page count rounds the record count up to whole
 * pages.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void send_integrity_lvl_hashes3V2( )
		{
			// Pgmname is right-trimmed for the value, and formatted and right-trimmed again for
			// its token.
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV193Pgmname));
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV193Pgmname, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV127IsAuthorized_Display);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV127IsAuthorized_Display, context));
			// The date is shown as text joined by "/", but its token is built from the Gx_date
			// value itself.
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV125IsAuthorized_Insert);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV125IsAuthorized_Insert, context));
			// Row fields carry only a token, suffixed with the current row index sGXsfl_249_idx,
			// which is also passed when the token is built, so each grid row gets its own entry.
			GxWebStd.gx_hidden_field( context, "gxhash_TBCOUNTRY_"+sGXsfl_249_idx, GetSecureSignedToken( sGXsfl_249_idx, StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_CCSGRUPOID_"+sGXsfl_249_idx, GetSecureSignedToken( sGXsfl_249_idx, StringUtil.RTrim( context.localUtil.Format( A2VELRANEXGrupoID, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_VV_CODIGODEALER_"+sGXsfl_249_idx, GetSecureSignedToken( sGXsfl_249_idx, StringUtil.RTrim( context.localUtil.Format( A325VV_CodigoDealer, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_VV_VIN_"+sGXsfl_249_idx, GetSecureSignedToken( sGXsfl_249_idx, StringUtil.RTrim( context.localUtil.Format( A371VV_VIN, "")), context));
		}

		protected int subGrid_fnc_Pagecount( )
		{
			// Also caches the count in GRID_nRecordCount as a side effect.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// A zero remainder means the last page is full; for example, 20 records at 10 per page
			// gives 2 pages.
			if ( (int)(GRID_nRecordCount%(long)(subGrid_fnc_Recordsperpage( )))== 0 )
			{
				return (int)(NumberUtil.Int( (long)(((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( ))))));
			}
			else
			{
				// A partial last page adds one: 25 records at 10 per page gives Int(2.5)=2, plus
				// 1, which is 3.
				return (int)(NumberUtil.Int( (long)(((decimal)(GRID_nRecordCount)/ (decimal)(subGrid_fnc_Recordsperpage( ))))) + 1);
			}
		}
	}
}
