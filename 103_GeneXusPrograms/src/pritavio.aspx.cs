/*
 * Coerces checkbox-style attributes to 0 or 1 and checks the status combo's value against its
 * items, inside a render step that runs only when no redirect is pending. On Ajax requests output
 * is disabled first. Then buttons, enabling, caption and controls are set up, and the value fix-up
 * runs last.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Security ;
using log4net;
namespace GeneXus.Programs
{
	public partial class pritavio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void fix_multi_value_controls( )
		{
			// Any value whose one-digit text is not "1" becomes 0; for example 2 or 0 both give 0.
			// The null flag is then cleared.
			A1131CorreosAutentificacion = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1131CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n1131CorreosAutentificacion = false;
			AssignAttri("", false, "A1131CorreosAutentificacion", StringUtil.Str( (decimal)(A1131CorreosAutentificacion), 1, 0));
			A1137CorreosSecurity = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137CorreosSecurity), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n1137CorreosSecurity = false;
			AssignAttri("", false, "A1137CorreosSecurity", StringUtil.Str( (decimal)(A1137CorreosSecurity), 1, 0));
			// With an empty item list the status value is left as it is.
			if ( cmbCorreosEstado.ItemCount > 0 )
			{
				A1129CorreosEstado = (short)(NumberUtil.Val( cmbCorreosEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0))), "."));
				n1129CorreosEstado = false;
				AssignAttri("", false, "A1129CorreosEstado", StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0));
			}
			// On Ajax requests the combo's selected value and item list are pushed to the client.
			if ( context.isAjaxRequest( ) )
			{
				cmbCorreosEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0));
				AssignProp("", false, cmbCorreosEstado_Internalname, "Values", cmbCorreosEstado.ToJavascriptSource(), true);
			}
		}

		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput( );
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( );
				enableDisable( );
				set_caption( );
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}
	}
}
