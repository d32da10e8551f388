/*
 * Sets the starting values and enabled state of a form's fields and buttons. standaloneNotModal
 * resets Gx_BScreen, disables the delete button, and for each of three key values copies a
 * non-blank AV variable into its matching A attribute and locks that field. standaloneModal
 * enables the enter button except in "DSP" mode and, on insert, gives A979CRO_Homologado a zero,
 * non-null value. Both methods work only on fields of this partial class and pass each change on
 * through AssignAttri or AssignProp.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public partial class torvalix : GXDataArea, IRequiresSessionState
	{
		protected void standaloneNotModal( )
		{
			// Gx_BScreen is later tested in standaloneModal's insert default, and Str with length
			// 1 reports it as a single digit.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
// RTrim makes an all-space value count as blank: "   " trims to "", so A582CRO_VELRANEX keeps its
// own value and the field stays editable (Enabled 1).
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV7CRO_VELRANEX)) )
{
A582CRO_VELRANEX = AV7CRO_VELRANEX;
AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
}
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV7CRO_VELRANEX)) )
{
edtCRO_VELRANEX_Enabled = 0;
AssignProp("", false, edtCRO_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_VELRANEX_Enabled), 5, 0), true);
}
else
{
edtCRO_VELRANEX_Enabled = 1;
AssignProp("", false, edtCRO_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_VELRANEX_Enabled), 5, 0), true);
}
// With a non-blank value, the field ends up disabled (Enabled 0) after both checks.
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV7CRO_VELRANEX)) )
{
edtCRO_VELRANEX_Enabled = 0;
AssignProp("", false, edtCRO_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_VELRANEX_Enabled), 5, 0), true);
}
// The same rule applies to the order number: a non-blank AV9CRO_NumOT is copied into A583CRO_NumOT
// and its field is locked.
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9CRO_NumOT)) )
{
A583CRO_NumOT = AV9CRO_NumOT;
AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
}
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9CRO_NumOT)) )
{
edtCRO_NumOT_Enabled = 0;
AssignProp("", false, edtCRO_NumOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumOT_Enabled), 5, 0), true);
}
else
{
edtCRO_NumOT_Enabled = 1;
AssignProp("", false, edtCRO_NumOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumOT_Enabled), 5, 0), true);
}
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9CRO_NumOT)) )
{
edtCRO_NumOT_Enabled = 0;
AssignProp("", false, edtCRO_NumOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumOT_Enabled), 5, 0), true);
}
// The same rule applies to the order type, using AV10CRO_TipoOT and A584CRO_TipoOT.
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10CRO_TipoOT)) )
{
A584CRO_TipoOT = AV10CRO_TipoOT;
AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
}
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10CRO_TipoOT)) )
{
edtCRO_TipoOT_Enabled = 0;
AssignProp("", false, edtCRO_TipoOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoOT_Enabled), 5, 0), true);
}
else
{
edtCRO_TipoOT_Enabled = 1;
AssignProp("", false, edtCRO_TipoOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoOT_Enabled), 5, 0), true);
}
if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10CRO_TipoOT)) )
{
edtCRO_TipoOT_Enabled = 0;
AssignProp("", false, edtCRO_TipoOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoOT_Enabled), 5, 0), true);
}
}

		protected void standaloneModal( )
		{
// In "DSP" mode the enter button is disabled; in any other mode it is enabled.
if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
{
bttBtntrn_enter_Enabled = 0;
AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
}
else
{
bttBtntrn_enter_Enabled = 1;
AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
}
// Only on insert, while the value is 0 and Gx_BScreen is 0, is the value set to 0 and
// n979CRO_Homologado cleared, so it counts as a set value and not as null.
if ( IsIns( )  && (0==A979CRO_Homologado) && ( Gx_BScreen == 0 ) )
{
A979CRO_Homologado = 0;
n979CRO_Homologado = false;
AssignAttri("", false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
}
		}
	}
}
