/*
 * Handles the enter and delete button actions of a web transaction form whose record is keyed by
 * four values: country, group ID, branch ID and record ID. Both handlers compare the current key
 * values (A-prefixed) with the ones last loaded (Z-prefixed). If any differ, the key was edited
 * without fetching that record, so an update or delete would hit the wrong row; instead the old
 * key is restored and an error is raised. The enter handler picks insert, update or delete from
 * the form mode and from whether a row with the current key exists.
 */
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class jsonvehiclequote : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The key lookup comes before the mode checks, because the branches below read RcdFound27
         // to tell whether a row with the current key exists.
         GetKey0227( ) ;
         if ( IsIns( )  )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0227( ) ;
            // On a failed insert the focus is cleared rather than left on the country field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound27 == 1 )
            {
               // A row exists but the key on screen differs from the loaded one, so all four key
               // fields are restored to their loaded values and GXM_getbeforeupd is reported under
               // the CandidateKeyNotFound id.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A5VQvtaSucursalId != Z5VQvtaSucursalId ) || ( StringUtil.StrCmp(A4VQRecordId, Z4VQRecordId) != 0 ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A5VQvtaSucursalId = Z5VQvtaSucursalId;
                  // The branch ID is numeric, so it is sent to the client as a left-trimmed string
                  // of up to 10 digits with no decimals.
                  AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
                  A4VQRecordId = Z4VQRecordId;
                  AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Update0227( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row matches the current key. If the key differs from the loaded one, it is
               // treated as a new record and inserted, whatever the mode.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A5VQvtaSucursalId != Z5VQvtaSucursalId ) || ( StringUtil.StrCmp(A4VQRecordId, Z4VQRecordId) != 0 ) )
               {
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0227( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged yet no row matches it. In update mode this reports
                  // GXM_recdeleted instead of inserting; in any other mode the record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0227( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // Only update or delete modes that end with no error set context.nUserReturn; inserts
         // leave it untouched.
         if ( ( IsUpd( ) || IsDlt( ) ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Applies the same edited-key guard as the enter handler, but reports GXM_getbeforedlt. When
      /// the key is unchanged it deletes directly, without checking the mode or RcdFound27.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A5VQvtaSucursalId != Z5VQvtaSucursalId ) || ( StringUtil.StrCmp(A4VQRecordId, Z4VQRecordId) != 0 ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A5VQvtaSucursalId = Z5VQvtaSucursalId;
            AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
            A4VQRecordId = Z4VQRecordId;
            AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
            // The message is attached to the TBCOUNTRY field, and AnyError stops the delete from
            // running.
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
   }

}
