/*
 * Sets up and refreshes a dialog web component. A one-time setup pass fills the operator, boolean
 * and type combo boxes and configures two checkboxes. It also makes sure a session cookie exists,
 * derives GXKey from it, and echoes each normalised value to the client through the Ajax response.
 * Refresh delegates to RF4F2, which runs one user event and then, unless a redirect is pending or
 * the user has returned, a second event followed by WB4F0.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class editrangedialog : GXWebComponent, IRequiresSessionState
   {
      protected void PA4F2( )
      {
         // nDonePA makes this setup run once; after it is set to 1 at the end, later calls do
         // nothing while the flag stays 1.
         if ( nDonePA == 0 )
         {
            // A non-empty sPrefix leads to initialize_properties, while the session cookie below
            // is handled only when sPrefix is empty, so exactly one of these two branches runs.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // The cookie is written only when it is absent or all whitespace; its value is the
               // encryption key encrypted with the server key, with DateTime.MinValue as the
               // expiry argument.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
               }
            }
            // This runs on both branches and decrypts the cookie with the same server key used to
            // write it, so a cookie set just above yields the encryption key again.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            cmbavOperator.Name = "vOPERATOR";
            cmbavOperator.WebTags = "";
            // The first argument of addItem is the stored value and the second the displayed text,
            // giving seven operator codes.
            cmbavOperator.addItem("EQ", "1", 0);
            cmbavOperator.addItem("LT", "2", 0);
            cmbavOperator.addItem("GT", "3", 0);
            cmbavOperator.addItem("LE", "4", 0);
            cmbavOperator.addItem("GE", "5", 0);
            cmbavOperator.addItem("NE", "6", 0);
            cmbavOperator.addItem("IN", "7", 0);
            if ( cmbavOperator.ItemCount > 0 )
            {
               // The current value is checked against the listed items before being echoed, so the
               // client receives a value the combo box accepts.
               AV38Operator = cmbavOperator.getValidValue(AV38Operator);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38Operator", AV38Operator);
            }
            cmbavValboolean1.Name = "vVALBOOLEAN1";
            cmbavValboolean1.WebTags = "";
            cmbavValboolean1.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
            cmbavValboolean1.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
            if ( cmbavValboolean1.ItemCount > 0 )
            {
               // The combo box holds strings, so the boolean is converted to text for validation
               // and parsed back with StrToBool.
               AV17ValBoolean1 = StringUtil.StrToBool( cmbavValboolean1.getValidValue(StringUtil.BoolToStr( AV17ValBoolean1)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV17ValBoolean1", StringUtil.BoolToStr( AV17ValBoolean1));
            }
            chkavValisparameter1.Name = "vVALISPARAMETER1";
            chkavValisparameter1.WebTags = "";
            chkavValisparameter1.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavValisparameter1_Internalname, "Caption", chkavValisparameter1.Caption);
            // The checkbox counts as checked when its value is the string "false".
            chkavValisparameter1.CheckedValue = "false";
            cmbavValboolean2.Name = "vVALBOOLEAN2";
            cmbavValboolean2.WebTags = "";
            cmbavValboolean2.addItem(StringUtil.BoolToStr( true), context.GetMessage( "true", ""), 0);
            cmbavValboolean2.addItem(StringUtil.BoolToStr( false), context.GetMessage( "false", ""), 0);
            if ( cmbavValboolean2.ItemCount > 0 )
            {
               AV39ValBoolean2 = StringUtil.StrToBool( cmbavValboolean2.getValidValue(StringUtil.BoolToStr( AV39ValBoolean2)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39ValBoolean2", StringUtil.BoolToStr( AV39ValBoolean2));
            }
            chkavValisparameter2.Name = "vVALISPARAMETER2";
            chkavValisparameter2.WebTags = "";
            chkavValisparameter2.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavValisparameter2_Internalname, "Caption", chkavValisparameter2.Caption);
            chkavValisparameter2.CheckedValue = "false";
            cmbavGxtype.Name = "vGXTYPE";
            cmbavGxtype.WebTags = "";
            cmbavGxtype.addItem("I", "1", 0);
            cmbavGxtype.addItem("R", "2", 0);
            cmbavGxtype.addItem("C", "3", 0);
            cmbavGxtype.addItem("D", "4", 0);
            cmbavGxtype.addItem("T", "5", 0);
            cmbavGxtype.addItem("B", "6", 0);
            if ( cmbavGxtype.ItemCount > 0 )
            {
               AV50GXType = cmbavGxtype.getValidValue(AV50GXType);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50GXType", AV50GXType);
            }
            // Focus is set only on a full page request, not on Ajax round-trips.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavOperator_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF4F2( ) ;
      }

      protected void RF4F2( )
      {
         /* Execute user event: E124F2 */
         E124F2 ();
         // The double negation means the later steps run only when wjLoc is empty or whitespace
         // and nUserReturn is not 1. For example, with wjLoc empty and nUserReturn 0 both steps
         // run, while nUserReturn 1 skips them.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
         {
            /* Execute user event: E134F2 */
            E134F2 ();
            // WB4F0 runs only after E134F2 has run, under the same condition.
            WB4F0( ) ;
         }
      }
   }
}
