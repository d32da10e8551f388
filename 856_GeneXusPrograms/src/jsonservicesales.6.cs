/*
 * Server-side handlers for the enter and delete buttons of a page that edits one record identified
 * by four key values. Both handlers first compare the current A-prefixed keys with their
 * Z-prefixed copies. On a mismatch they restore the Z values and post an error instead of writing.
 * Otherwise btn_enter inserts, updates or deletes depending on mode and RcdFound21, and btn_delete
 * deletes directly.
 */
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class jsonservicesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   	{
	/// <summary>
	/// Server side processing
	/// </summary>
      protected void btn_enter( )
      {
		nKeyPressed = 1;
		GetKey0821( ) ;
		// In insert mode the record is inserted without the key comparison below.
		if ( IsIns() )
		{
			GX_FocusControl = edttbCountry_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			Insert0821( ) ;
			// After a failed insert the focus target becomes the empty string instead of the
			// country field.
			if (AnyError == 1)
			{
			GX_FocusControl = "";
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
		else
		{
			// This branch depends on RcdFound21 as left after the GetKey0821 call above.
			if ( RcdFound21 == 1 )
			{
				// If any one of the four keys differs from its Z copy, the update or delete is
				// rejected. The A values are reset to the Z values, and an error is posted against
				// TBCOUNTRY.
				if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A17SSotSucursalId != Z17SSotSucursalId ) || ( StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) != 0 ) )
				{
					A1tbCountry = Z1tbCountry;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A17SSotSucursalId = Z17SSotSucursalId;
					// The numeric id is sent to the client as left-trimmed text of up to 10 digits
					// with no decimals.
					AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
					A16SSotRecordId = Z16SSotRecordId;
					AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( IsDlt() )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update0821( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
			}
			else
			{
				// When RcdFound21 is not 1, a changed key leads to an insert under the new key.
				if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A17SSotSucursalId != Z17SSotSucursalId ) || ( StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) != 0 ) )
				{
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					Insert0821( ) ;
					if (AnyError == 1)
					{
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// With an unchanged key, UPD mode posts a message and sets AnyError, while
					// other modes insert.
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
						Insert0821( ) ;
						if (AnyError == 1)
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
		}
		// AfterTrn runs here on every path, including the delete path that already called it
		// above.
		AfterTrn( ) ;
		// nUserReturn is set only after an error-free update or delete; inserts leave it
		// unchanged.
		if ( IsUpd() || IsDlt() )
		{
			if ( AnyError == 0 )
			{
				context.nUserReturn = 1;
			}
		}
	}

	/// <summary>
	/// Server side processing
	/// </summary>
      protected void btn_delete( )
      {
		// This is the same four-key check as btn_enter: a changed key aborts the delete and
		// restores the Z values.
		if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( A17SSotSucursalId != Z17SSotSucursalId ) || ( StringUtil.StrCmp(A16SSotRecordId, Z16SSotRecordId) != 0 ) )
		{
			A1tbCountry = Z1tbCountry;
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A17SSotSucursalId = Z17SSotSucursalId;
			AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
			A16SSotRecordId = Z16SSotRecordId;
			AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
			GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
			AnyError = 1;
			GX_FocusControl = edttbCountry_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		else
		{
			// The delete proceeds with no mode check or key lookup in this method.
			delete( ) ;
			AfterTrn( ) ;
			GX_FocusControl = edttbCountry_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
	}

	}
}
