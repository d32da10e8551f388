/*
 * Writes hidden form fields for the program name, the display authorization flag and today's date,
 * each paired with a signed hash token, and works out how many grid pages the record count needs
 * at the current page size.
 */
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class int_inventarioww : GXDataArea, IRequiresSessionState
	{
		protected void send_integrity_lvl_hashes682( )
		{
			// Each value gets a companion gxhash_ field holding a signed token of that same value,
			// so the pair must change together.
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV148Pgmname));
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV148Pgmname, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV115IsAuthorized_Display);
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV115IsAuthorized_Display, context));
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
		}
		protected int subGrid_fnc_Pagecount( )
		{
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// Exact multiples use the plain quotient: 20 records at 10 per page give 2 pages, and
			// zero records give 0.
			if ( ( GRID_nRecordCount % ((long)(subGrid_fnc_Recordsperpage( ))) == 0 ) )
			{
				return (int)(NumberUtil.Int( (long)(((decimal)GRID_nRecordCount) / ((decimal)subGrid_fnc_Recordsperpage( )))));
			}
			// Otherwise a partial last page is added: 25 records at 10 per page give Int(2.5) = 2,
			// plus 1, so 3 pages.
			return (int)(NumberUtil.Int( (long)(((decimal)GRID_nRecordCount) / ((decimal)subGrid_fnc_Recordsperpage( )))) + 1);
		}
	}

}
