/*
 * Writes hidden form fields for a grid page, each paired with a gxhash_ token from
 * GetSecureSignedToken, and works out how many pages the grid needs. Page-level values are signed
 * with an empty key, while the current grid row's key fields are signed with the row suffix
 * sGXsfl_312_idx, which names and keys them.
 */
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Notifications;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequoteww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Row fields use sGXsfl_312_idx, so it must already point at the current row when this
		/// runs.
		/// </summary>
		protected void send_integrity_lvl_hashes622( )
		{
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV280Pgmname));
			// The token covers the right-trimmed formatted text, not the raw variable.
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV280Pgmname, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV214IsAuthorized_Display);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV214IsAuthorized_Display, context));
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV182IsAuthorized_Insert);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV182IsAuthorized_Insert, context));
			GxWebStd.gx_hidden_field( context, "gxhash_TBCOUNTRY_"+sGXsfl_312_idx, GetSecureSignedToken( sGXsfl_312_idx, StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_CCSGRUPOID_"+sGXsfl_312_idx, GetSecureSignedToken( sGXsfl_312_idx, StringUtil.RTrim( context.localUtil.Format( A2VELRANEXGrupoID, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_VQVTASUCURSALID_"+sGXsfl_312_idx, GetSecureSignedToken( sGXsfl_312_idx, context.localUtil.Format( (decimal)(A5VQvtaSucursalId), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_VQRECORDID_"+sGXsfl_312_idx, GetSecureSignedToken( sGXsfl_312_idx, StringUtil.RTrim( context.localUtil.Format( A4VQRecordId, "")), context));
		}

		protected int subGrid_fnc_Pagecount( )
		{
			// Also keeps the count in GRID_nRecordCount for other grid code to read.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// When records fill whole pages exactly, the quotient is the page count. For example,
			// 20 records at 10 per page gives 2.
			if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount) / (decimal)(subGrid_fnc_Recordsperpage( )))));
			}
			// A partial last page adds one. For example, 25 records at 10 per page gives a
			// remainder of 5, so the truncated 2 becomes 3.
			return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount) / (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
		}
	}
}
