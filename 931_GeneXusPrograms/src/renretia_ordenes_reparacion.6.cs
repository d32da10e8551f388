/*
 * Confirm and delete handling for a transaction record keyed by country, group ID, dealer code and
 * order number. btn_enter calls GetKey0C46, then chooses insert, update or delete from the current
 * mode and RcdFound46, while btn_delete deletes directly. Both compare the current A key fields
 * with their Z counterparts. When a key differs on an existing record, the A values are reset from
 * Z, an error is queued against TBCOUNTRY, and AnyError is set to 1 instead of writing. Each field
 * change is pushed to the client through AssignAttri so the screen keeps in step.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea, IRequiresSessionState
   {
	protected void btn_enter( )
	{
		nKeyPressed = 1;
		GetKey0C46( ) ;
		// Insert mode always inserts, whatever RcdFound46 holds. Focus goes to the country field
		// and is set to empty if the insert reports an error.
		if (IsIns( ) )
		{
			GX_FocusControl = edttbCountry_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			Insert0C46( ) ;
			if (AnyError == 1)
			{
				GX_FocusControl = "";
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
		else
		{
			if (RcdFound46 == 1)
			{
				// A key edited after the record was found cannot be saved in place, so all four A
				// fields are rolled back to their Z values and the save is refused.
				if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A517OR_CodigoDealer, Z517OR_CodigoDealer) != 0 ) || ( A360OR_NOrden != Z360OR_NOrden ) )
				{
					A1tbCountry = Z1tbCountry;
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A517OR_CodigoDealer = Z517OR_CodigoDealer;
					AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
					A360OR_NOrden = Z360OR_NOrden;
					// The order number goes to the client as left-trimmed text in a field of 8
					// with no decimals, so 42 is sent as "42".
					AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// With the key unchanged, the mode alone decides between delete and update.
					if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update0C46( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
			}
			else
			{
				// When no record matched and the key was changed, the entry is treated as a new
				// record and inserted.
				if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A517OR_CodigoDealer, Z517OR_CodigoDealer) != 0 ) || ( A360OR_NOrden != Z360OR_NOrden ) )
				{
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					Insert0C46( ) ;
					if (AnyError == 1)
					{
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// With an unchanged key and no record found, UPD mode reports the record as
					// deleted rather than inserting it again.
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
						Insert0C46( ) ;
						if (AnyError == 1)
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
		}
		AfterTrn( ) ;
		// nUserReturn is set only after an update or delete with no error; inserts leave it
		// untouched.
		if ( IsUpd() || IsDlt() )
		{
			if ( AnyError == 0 )
			{
				context.nUserReturn = 1;
			}
		}
	}

	protected void btn_delete( )
	{
		// This is the same key check as in btn_enter but with the before-delete message, so a
		// delete only runs against the key held in the Z fields.
		if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A517OR_CodigoDealer, Z517OR_CodigoDealer) != 0 ) || ( A360OR_NOrden != Z360OR_NOrden ) )
		{
			A1tbCountry = Z1tbCountry;
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A517OR_CodigoDealer = Z517OR_CodigoDealer;
			AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
			A360OR_NOrden = Z360OR_NOrden;
			AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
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
