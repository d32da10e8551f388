/*
 * Handles the Enter and Delete buttons of a web form that edits one record, identified by four key
 * fields. Each key field has an A value, the one currently on the form, and a Z value that it is
 * compared against. btn_enter runs GetKey0428 first, then picks insert, update, delete or an error
 * from the mode and from RcdFound28. Changed values are pushed to the client page with
 * AssignAttri. Errors are reported through GX_msglist together with AnyError = 1.
 */
using System.Web;
using GeneXus.Application;
using GeneXus.Controls.WebControls;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GxClasses.Web;

namespace GeneXus.Programs {
   public partial class jsonvehiclesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Chooses the action in this order: insert mode always inserts. Otherwise, if a record was
      /// found, the action is refused when any key field changed, or else the record is deleted or
      /// updated. If no record was found, the action is an insert, unless the mode is UPD and the
      /// key is unchanged.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // Must run before the branches below, because they read RcdFound28 as it stands after
         // this call.
         GetKey0428( ) ;
         if ( IsIns( ) )
         {
            // Focus is set before the insert and cleared to an empty string only if the insert
            // fails, so a failed insert leaves no field focused.
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0428( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "" ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound28 == 1 )
            {
               // Any one of the four key fields differing from its Z value is enough to block the
               // update or delete.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || A9VSvtaSucursalId != Z9VSvtaSucursalId || StringUtil.StrCmp(A8VSRecordId, Z8VSRecordId) != 0 )
               {
                  // Puts the Z key values back on the form so the screen matches the record that
                  // was found, then flags the error on the TBCOUNTRY field.
                  A1tbCountry = Z1tbCountry ;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID ;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A9VSvtaSucursalId = Z9VSvtaSucursalId ;
                  // A numeric key is sent as trimmed text with no decimals, for example 42 becomes
                  // "42".
                  AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
                  A8VSRecordId = Z8VSRecordId ;
                  AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Reached only when a record was found, the key is unchanged, and the mode is
                  // not delete.
                  Update0428( ) ;
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No record was found and the key was edited, so the entered key is treated as a
               // new record to insert.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || A9VSvtaSucursalId != Z9VSvtaSucursalId || StringUtil.StrCmp(A8VSRecordId, Z8VSRecordId) != 0 )
               {
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0428( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "" ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No record was found for an unchanged key while in update mode, so the row is
                  // reported as deleted rather than silently re-created.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0428( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "" ;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // nUserReturn is set only for an update or delete that raised no error; inserts never set
         // it here.
         AfterTrn( ) ;
         if ( ( IsUpd( ) || IsDlt( ) ) && ( AnyError == 0 ) )
         {
            context.nUserReturn = 1;
         }
      }

      /// <summary>
      /// Applies the same key-change check as the Enter path, but reports it with the
      /// GXM_getbeforedlt message.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || A9VSvtaSucursalId != Z9VSvtaSucursalId || StringUtil.StrCmp(A8VSRecordId, Z8VSRecordId) != 0 )
         {
            A1tbCountry = Z1tbCountry ;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID ;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A9VSvtaSucursalId = Z9VSvtaSucursalId ;
            AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
            A8VSRecordId = Z8VSRecordId ;
            AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // The record is deleted only when all four key fields still equal their Z values.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

   }

}
