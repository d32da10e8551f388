/*
 * Drives the web form for one parameter record, keyed by a country code (A1tbCountry) and a WS
 * name (A971ParWSnombre). It enables or locks controls from the current mode and from the incoming
 * AV7tbCountry and AV14ParWSnombre values, and reads the record through numbered cursors on
 * pr_default. It also steps to the neighbouring key and, on Enter, chooses insert, update or
 * delete before running AfterTrn. The methods share state through Gx_mode, AnyError, RcdFound89
 * and the Z-prefixed snapshot of the values last read. GetKey1389 must set RcdFound89 before
 * btn_enter decides what to do, and getByPrimaryKey switches Gx_mode to DSP only for the length of
 * its own load.
 */
using System;
using System.Drawing.Imaging;
using System.Resources;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Images;
using GeneXus.Storage;
using GeneXus.Configuration;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.XML;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using System.Xml.Serialization;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class int_parametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs only when trnEnded is 1. It shows any end message, runs the E12132 return logic and
      /// clears the flag before the standalone rules are applied again. In insert mode it blanks
      /// every field with InitAll1389 and applies the rules once more, so the form is ready for the
      /// next new record. endTrnMsgTxt is cleared on every call, so the same message cannot be
      /// shown again on a later call.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E12132 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               InitAll1389( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// The delete button is hidden in every mode. Display and delete modes also lock the
      /// attributes, and display mode additionally hides the Enter button.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( ( IsDsp( ) || IsDlt( ) ) )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1389( ) ;
         }
      }

      /// <summary>
      /// Adds a prompt only after a confirmation pass finished with no errors: the confirm-delete
      /// text in delete mode and the must-confirm text in any other mode.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validation pass that runs before anything is written. Delete mode runs the delete checks;
      /// other modes run the extended-table checks, which include the date range test. AnyError is
      /// checked again afterwards because either step can raise it, and IsConfirmed is set to 1
      /// only if no error was raised.
      /// </summary>
      protected void CONFIRM_130( )
      {
         BeforeValidate1389( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1389( ) ;
            }
            else
            {
               CheckExtendedTable1389( ) ;
               CloseExtendedTableCursors1389( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption130( )
      {
      }

      /// <summary>
      /// Loads the WWP context and rebuilds AV12TrnContext from the "TrnContext" session entry.
      /// E12132 reads Callerondelete from that object, so this routine has to run before it.
      /// </summary>
      protected void E11132( )
      {
         /* 'Load Context' Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         AV12TrnContext.FromXml(AV13WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After-transaction routine. In DLT mode, unless the caller handles deletes itself, it sends
      /// the browser to the int_parametrosww list page. In every case it clears the return
      /// parameters, disables the form and sets nUserReturn to 1, so control goes back to the
      /// caller.
      /// </summary>
      protected void E12132( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // gxTpr_Callerondelete comes from the TrnContext rebuilt in E11132. When it is false,
         // nothing else is set up to show the list after the delete, so the redirect happens here.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV12TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("int_parametrosww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Fills the Z-prefixed snapshot that btn_enter compares against. With GX_JID 8 or 0 outside
      /// insert mode, the values come from the T00133 row buffers; in insert mode they come from
      /// the current A values. With GX_JID -8 (called from Load1389), every A value is copied, key
      /// fields included. The 8/0 branch does not copy the two key fields, so getByPrimaryKey sets
      /// Z1tbCountry and Z971ParWSnombre itself.
      /// </summary>
      protected void ZM1389( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z970ParDescripcion = T00133_A970ParDescripcion[0];
               Z972ParWSCancelOnError = T00133_A972ParWSCancelOnError[0];
               Z973ParWSTimeout = T00133_A973ParWSTimeout[0];
               Z974ParWSHost = T00133_A974ParWSHost[0];
               Z975ParWSBaseUrl = T00133_A975ParWSBaseUrl[0];
               Z976ParWSSecure = T00133_A976ParWSSecure[0];
               Z977ParWSPort = T00133_A977ParWSPort[0];
               Z978ParWSTLS = T00133_A978ParWSTLS[0];
               Z1115ParWSDias = T00133_A1115ParWSDias[0];
               Z1270ParSF_Client_ID = T00133_A1270ParSF_Client_ID[0];
               Z1271ParSF_Client_Secret = T00133_A1271ParSF_Client_Secret[0];
               Z1272ParSF_User = T00133_A1272ParSF_User[0];
               Z1273ParSF_Passwd = T00133_A1273ParSF_Passwd[0];
               Z1461ParCareMarca = T00133_A1461ParCareMarca[0];
               Z1462ParCareAak = T00133_A1462ParCareAak[0];
               Z1463ParCareYear = T00133_A1463ParCareYear[0];
            }
            else
            {
               Z970ParDescripcion = A970ParDescripcion;
               Z972ParWSCancelOnError = A972ParWSCancelOnError;
               Z973ParWSTimeout = A973ParWSTimeout;
               Z974ParWSHost = A974ParWSHost;
               Z975ParWSBaseUrl = A975ParWSBaseUrl;
               Z976ParWSSecure = A976ParWSSecure;
               Z977ParWSPort = A977ParWSPort;
               Z978ParWSTLS = A978ParWSTLS;
               Z1115ParWSDias = A1115ParWSDias;
               Z1270ParSF_Client_ID = A1270ParSF_Client_ID;
               Z1271ParSF_Client_Secret = A1271ParSF_Client_Secret;
               Z1272ParSF_User = A1272ParSF_User;
               Z1273ParSF_Passwd = A1273ParSF_Passwd;
               Z1461ParCareMarca = A1461ParCareMarca;
               Z1462ParCareAak = A1462ParCareAak;
               Z1463ParCareYear = A1463ParCareYear;
            }
         }
         if ( GX_JID == -8 )
         {
            Z1tbCountry = A1tbCountry;
            Z971ParWSnombre = A971ParWSnombre;
            Z970ParDescripcion = A970ParDescripcion;
            Z972ParWSCancelOnError = A972ParWSCancelOnError;
            Z973ParWSTimeout = A973ParWSTimeout;
            Z974ParWSHost = A974ParWSHost;
            Z975ParWSBaseUrl = A975ParWSBaseUrl;
            Z976ParWSSecure = A976ParWSSecure;
            Z977ParWSPort = A977ParWSPort;
            Z978ParWSTLS = A978ParWSTLS;
            Z1115ParWSDias = A1115ParWSDias;
            Z1270ParSF_Client_ID = A1270ParSF_Client_ID;
            Z1271ParSF_Client_Secret = A1271ParSF_Client_Secret;
            Z1272ParSF_User = A1272ParSF_User;
            Z1273ParSF_Passwd = A1273ParSF_Passwd;
            Z1461ParCareMarca = A1461ParCareMarca;
            Z1462ParCareAak = A1462ParCareAak;
            Z1463ParCareYear = A1463ParCareYear;
         }
      }

      /// <summary>
      /// Rules that hold whatever the mode. Gx_BScreen goes back to 0 and the delete button is
      /// disabled. When a non-blank country or WS name came in through AV7tbCountry or
      /// AV14ParWSnombre, the matching field is locked. A non-blank AV14ParWSnombre is also copied
      /// into A971ParWSnombre, so the key passed in by the caller cannot be edited on this screen.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ParWSnombre)) ) )
         {
            A971ParWSnombre = AV14ParWSnombre;
            AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ParWSnombre)) ) )
         {
            edtParWSnombre_Enabled = 0;
            AssignProp("", false, edtParWSnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSnombre_Enabled), 5, 0), true);
         }
         else
         {
            edtParWSnombre_Enabled = 1;
            AssignProp("", false, edtParWSnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSnombre_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ParWSnombre)) ) )
         {
            edtParWSnombre_Enabled = 0;
            AssignProp("", false, edtParWSnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSnombre_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Rules that depend on the mode. Enter is disabled only in DSP mode. A non-blank
      /// AV7tbCountry always overrides A1tbCountry.
      /// </summary>
      protected void standaloneModal( )
      {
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
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else if ( IsIns( )  && ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) && ( Gx_BScreen == 0 ) )
         {
            A1tbCountry = "CL";
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
      }

      /// <summary>
      /// Reads the non-key columns for the current key through cursor 2. Each value and its
      /// n-prefixed companion flag are taken from row 0 and published to the page, and then
      /// ZM1389(-8) snapshots them. If no row comes back, RcdFound89 and the A fields are left as
      /// they were. The cursor is closed and OnLoadActions1389 runs on both paths.
      /// </summary>
      protected void Load1389( )
      {
         /* Using cursor T00134 */
         pr_default.execute(2, new Object[] {A1tbCountry, A971ParWSnombre});
         // A cursor status of 101 is treated as "no row". Any other status means a row is present
         // in index 0 of the cursor buffers.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound89 = 1;
            A970ParDescripcion = T00134_A970ParDescripcion[0];
            n970ParDescripcion = T00134_n970ParDescripcion[0];
            AssignAttri("", false, "A970ParDescripcion", A970ParDescripcion);
            A972ParWSCancelOnError = T00134_A972ParWSCancelOnError[0];
            n972ParWSCancelOnError = T00134_n972ParWSCancelOnError[0];
            // Numbers go to the page as text at fixed widths: 1 digit for the on/off fields, 4 for
            // timeout, port and year, and 2 for ParWSDias. The Aak date is formatted with the
            // "99/99/9999" mask.
            AssignAttri("", false, "A972ParWSCancelOnError", StringUtil.Str( (decimal)(A972ParWSCancelOnError), 1, 0));
            A973ParWSTimeout = T00134_A973ParWSTimeout[0];
            n973ParWSTimeout = T00134_n973ParWSTimeout[0];
            AssignAttri("", false, "A973ParWSTimeout", StringUtil.LTrimStr( (decimal)(A973ParWSTimeout), 4, 0));
            A974ParWSHost = T00134_A974ParWSHost[0];
            n974ParWSHost = T00134_n974ParWSHost[0];
            AssignAttri("", false, "A974ParWSHost", A974ParWSHost);
            A975ParWSBaseUrl = T00134_A975ParWSBaseUrl[0];
            n975ParWSBaseUrl = T00134_n975ParWSBaseUrl[0];
            AssignAttri("", false, "A975ParWSBaseUrl", A975ParWSBaseUrl);
            A976ParWSSecure = T00134_A976ParWSSecure[0];
            n976ParWSSecure = T00134_n976ParWSSecure[0];
            AssignAttri("", false, "A976ParWSSecure", StringUtil.Str( (decimal)(A976ParWSSecure), 1, 0));
            A977ParWSPort = T00134_A977ParWSPort[0];
            n977ParWSPort = T00134_n977ParWSPort[0];
            AssignAttri("", false, "A977ParWSPort", StringUtil.LTrimStr( (decimal)(A977ParWSPort), 4, 0));
            A978ParWSTLS = T00134_A978ParWSTLS[0];
            n978ParWSTLS = T00134_n978ParWSTLS[0];
            AssignAttri("", false, "A978ParWSTLS", StringUtil.Str( (decimal)(A978ParWSTLS), 1, 0));
            A1115ParWSDias = T00134_A1115ParWSDias[0];
            n1115ParWSDias = T00134_n1115ParWSDias[0];
            AssignAttri("", false, "A1115ParWSDias", StringUtil.LTrimStr( (decimal)(A1115ParWSDias), 2, 0));
            A1270ParSF_Client_ID = T00134_A1270ParSF_Client_ID[0];
            n1270ParSF_Client_ID = T00134_n1270ParSF_Client_ID[0];
            AssignAttri("", false, "A1270ParSF_Client_ID", A1270ParSF_Client_ID);
            A1271ParSF_Client_Secret = T00134_A1271ParSF_Client_Secret[0];
            n1271ParSF_Client_Secret = T00134_n1271ParSF_Client_Secret[0];
            AssignAttri("", false, "A1271ParSF_Client_Secret", A1271ParSF_Client_Secret);
            A1272ParSF_User = T00134_A1272ParSF_User[0];
            n1272ParSF_User = T00134_n1272ParSF_User[0];
            AssignAttri("", false, "A1272ParSF_User", A1272ParSF_User);
            A1273ParSF_Passwd = T00134_A1273ParSF_Passwd[0];
            n1273ParSF_Passwd = T00134_n1273ParSF_Passwd[0];
            AssignAttri("", false, "A1273ParSF_Passwd", A1273ParSF_Passwd);
            A1461ParCareMarca = T00134_A1461ParCareMarca[0];
            n1461ParCareMarca = T00134_n1461ParCareMarca[0];
            AssignAttri("", false, "A1461ParCareMarca", A1461ParCareMarca);
            A1462ParCareAak = T00134_A1462ParCareAak[0];
            n1462ParCareAak = T00134_n1462ParCareAak[0];
            AssignAttri("", false, "A1462ParCareAak", context.localUtil.Format(A1462ParCareAak, "99/99/9999"));
            A1463ParCareYear = T00134_A1463ParCareYear[0];
            n1463ParCareYear = T00134_n1463ParCareYear[0];
            AssignAttri("", false, "A1463ParCareYear", StringUtil.LTrimStr( (decimal)(A1463ParCareYear), 4, 0));
            ZM1389( -8) ;
         }
         pr_default.close(2);
         OnLoadActions1389( ) ;
      }

      protected void OnLoadActions1389( )
      {
      }

      /// <summary>
      /// Field checks for the record. It clears nIsDirty_89, then sets Gx_BScreen to 1 and applies
      /// standaloneModal again, so the "CL" default is skipped. ParCareAak passes when it is empty
      /// (DateTime.MinValue) or when its date part is on or after the lower bound built with
      /// YMDToD. Any other date raises the "fuera de rango" error, sets AnyError and moves focus to
      /// the Aak field.
      /// </summary>
      protected void CheckExtendedTable1389( )
      {
         nIsDirty_89 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         if ( ! ( (DateTime.MinValue==A1462ParCareAak) || (DateTimeUtil.ResetTime(A1462ParCareAak) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD(1753, 1, 1))) ) )
         {
            GX_msglist.addItem("Campo Aak fuera de rango", "OutOfRange", 1, "PARCAREAAK");
            AnyError = 1;
            GX_FocusControl = edtParCareAak_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1389( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only. Cursor 3 is searched by the current key and RcdFound89 is set to 1
      /// or 0; no field values are read.
      /// </summary>
      protected void GetKey1389( )
      {
         /* Using cursor T00135 */
         pr_default.execute(3, new Object[] {A1tbCountry, A971ParWSnombre});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound89 = 1;
         }
         else
         {
            RcdFound89 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Full read by key through cursor 1. ZM1389(8) runs first, while the A fields still hold
      /// their earlier values, because in insert mode the snapshot is taken from the A values. The
      /// key and every column are then copied in, the Z key is set, and Load1389 runs with Gx_mode
      /// set to DSP for that call only. The cursor is closed on both paths.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00133 */
         pr_default.execute(1, new Object[] {A1tbCountry, A971ParWSnombre});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1389( 8) ;
            RcdFound89 = 1;
            A1tbCountry = T00133_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A971ParWSnombre = T00133_A971ParWSnombre[0];
            AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
            A970ParDescripcion = T00133_A970ParDescripcion[0];
            n970ParDescripcion = T00133_n970ParDescripcion[0];
            AssignAttri("", false, "A970ParDescripcion", A970ParDescripcion);
            A972ParWSCancelOnError = T00133_A972ParWSCancelOnError[0];
            n972ParWSCancelOnError = T00133_n972ParWSCancelOnError[0];
            AssignAttri("", false, "A972ParWSCancelOnError", StringUtil.Str( (decimal)(A972ParWSCancelOnError), 1, 0));
            A973ParWSTimeout = T00133_A973ParWSTimeout[0];
            n973ParWSTimeout = T00133_n973ParWSTimeout[0];
            AssignAttri("", false, "A973ParWSTimeout", StringUtil.LTrimStr( (decimal)(A973ParWSTimeout), 4, 0));
            A974ParWSHost = T00133_A974ParWSHost[0];
            n974ParWSHost = T00133_n974ParWSHost[0];
            AssignAttri("", false, "A974ParWSHost", A974ParWSHost);
            A975ParWSBaseUrl = T00133_A975ParWSBaseUrl[0];
            n975ParWSBaseUrl = T00133_n975ParWSBaseUrl[0];
            AssignAttri("", false, "A975ParWSBaseUrl", A975ParWSBaseUrl);
            A976ParWSSecure = T00133_A976ParWSSecure[0];
            n976ParWSSecure = T00133_n976ParWSSecure[0];
            AssignAttri("", false, "A976ParWSSecure", StringUtil.Str( (decimal)(A976ParWSSecure), 1, 0));
            A977ParWSPort = T00133_A977ParWSPort[0];
            n977ParWSPort = T00133_n977ParWSPort[0];
            AssignAttri("", false, "A977ParWSPort", StringUtil.LTrimStr( (decimal)(A977ParWSPort), 4, 0));
            A978ParWSTLS = T00133_A978ParWSTLS[0];
            n978ParWSTLS = T00133_n978ParWSTLS[0];
            AssignAttri("", false, "A978ParWSTLS", StringUtil.Str( (decimal)(A978ParWSTLS), 1, 0));
            A1115ParWSDias = T00133_A1115ParWSDias[0];
            n1115ParWSDias = T00133_n1115ParWSDias[0];
            AssignAttri("", false, "A1115ParWSDias", StringUtil.LTrimStr( (decimal)(A1115ParWSDias), 2, 0));
            A1270ParSF_Client_ID = T00133_A1270ParSF_Client_ID[0];
            n1270ParSF_Client_ID = T00133_n1270ParSF_Client_ID[0];
            AssignAttri("", false, "A1270ParSF_Client_ID", A1270ParSF_Client_ID);
            A1271ParSF_Client_Secret = T00133_A1271ParSF_Client_Secret[0];
            n1271ParSF_Client_Secret = T00133_n1271ParSF_Client_Secret[0];
            AssignAttri("", false, "A1271ParSF_Client_Secret", A1271ParSF_Client_Secret);
            A1272ParSF_User = T00133_A1272ParSF_User[0];
            n1272ParSF_User = T00133_n1272ParSF_User[0];
            AssignAttri("", false, "A1272ParSF_User", A1272ParSF_User);
            A1273ParSF_Passwd = T00133_A1273ParSF_Passwd[0];
            n1273ParSF_Passwd = T00133_n1273ParSF_Passwd[0];
            AssignAttri("", false, "A1273ParSF_Passwd", A1273ParSF_Passwd);
            A1461ParCareMarca = T00133_A1461ParCareMarca[0];
            n1461ParCareMarca = T00133_n1461ParCareMarca[0];
            AssignAttri("", false, "A1461ParCareMarca", A1461ParCareMarca);
            A1462ParCareAak = T00133_A1462ParCareAak[0];
            n1462ParCareAak = T00133_n1462ParCareAak[0];
            AssignAttri("", false, "A1462ParCareAak", context.localUtil.Format(A1462ParCareAak, "99/99/9999"));
            A1463ParCareYear = T00133_A1463ParCareYear[0];
            n1463ParCareYear = T00133_n1463ParCareYear[0];
            AssignAttri("", false, "A1463ParCareYear", StringUtil.LTrimStr( (decimal)(A1463ParCareYear), 4, 0));
            Z1tbCountry = A1tbCountry;
            Z971ParWSnombre = A971ParWSnombre;
            sMode89 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1389( ) ;
            // If the load raised an error, the record is treated as not found and the non-key
            // fields are cleared. This keeps the form from showing a half-loaded row.
            if ( AnyError == 1 )
            {
               RcdFound89 = 0;
               InitializeNonKey1389( ) ;
            }
            Gx_mode = sMode89;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row for this key. The non-key fields are cleared and standaloneModal runs under
            // DSP mode, so its Enter-button setting is the display-mode one. Gx_mode is then
            // restored from sMode89.
            RcdFound89 = 0;
            InitializeNonKey1389( ) ;
            sMode89 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode89;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence check and then the full read. getByPrimaryKey sets RcdFound89 again, so
      /// its value is the one that holds after this call.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1389( ) ;
         if ( RcdFound89 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key in order. Rows are compared by country first and by WS name only
      /// when the countries are equal (&amp;&amp; binds tighter than ||). The loop skips every row
      /// before the current key, and the first remaining row is taken only if it is strictly after
      /// it. Example: current ("CL","B") with rows ("AR","Z"), ("CL","A"), ("CL","C") skips two
      /// rows and moves to ("CL","C"). When no later row exists, RcdFound89 stays 0 and the key is
      /// left unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound89 = 0;
         /* Using cursor T00136 */
         pr_default.execute(4, new Object[] {A1tbCountry, A971ParWSnombre});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T00136_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00136_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00136_A971ParWSnombre[0], A971ParWSnombre) < 0 ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T00136_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00136_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00136_A971ParWSnombre[0], A971ParWSnombre) > 0 ) ) )
            {
               A1tbCountry = T00136_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A971ParWSnombre = T00136_A971ParWSnombre[0];
               AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
               RcdFound89 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next. The loop skips every row after the current key, and the first
      /// remaining row is taken only if it is strictly before it. Example: current ("CL","B") with
      /// rows ("PE","A"), ("CL","C"), ("CL","A") moves to ("CL","A"). When no earlier row exists,
      /// RcdFound89 stays 0 and the key is left unchanged.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound89 = 0;
         /* Using cursor T00137 */
         pr_default.execute(5, new Object[] {A1tbCountry, A971ParWSnombre});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T00137_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T00137_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00137_A971ParWSnombre[0], A971ParWSnombre) > 0 ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T00137_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T00137_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00137_A971ParWSnombre[0], A971ParWSnombre) < 0 ) ) )
            {
               A1tbCountry = T00137_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A971ParWSnombre = T00137_A971ParWSnombre[0];
               AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
               RcdFound89 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Handles the Enter button. GetKey1389 first records whether a row with the current key
      /// exists, and the mode and the key compared with its Z snapshot then choose the action.
      /// Example: in UPD mode the user changes the country from "CL" to "AR". If ("AR", name)
      /// exists, the key is put back to "CL" with an error; if it does not exist, a new row is
      /// inserted under ("AR", name).
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1389( ) ;
         // In insert mode the insert is attempted whether or not the key exists. If the insert
         // sets AnyError, focus is cleared instead of left on the country field.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1389( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound89 == 1 )
            {
               // The key on screen differs from the one that was read, yet the new key exists. The
               // key is reverted to its Z values and the GXM_getbeforeupd error is raised, so the
               // user has to read that record before changing it.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A971ParWSnombre, Z971ParWSnombre) != 0 ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A971ParWSnombre = Z971ParWSnombre;
                  AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1389( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key was changed to one with no row, so an insert is attempted under the new
               // key.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A971ParWSnombre, Z971ParWSnombre) != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1389( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row no longer exists. In UPD mode this is
                  // reported as a deleted record; in any other mode an insert is attempted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1389( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs for every path. If an update or delete finished with no error, nUserReturn is set
         // to 1 so the form returns to its caller.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }
   }
}
