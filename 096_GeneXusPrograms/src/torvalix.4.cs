/*
 * Handles record navigation and the Enter and Delete buttons of a web form over records keyed by
 * three string fields: CRO_VELRANEX, CRO_NumOT and CRO_TipoOT. move_next and move_previous open a
 * cursor from the current key and step to the nearest record strictly after or before it in
 * composite key order. They copy that key into the A fields and the client, and report success
 * through RcdFound101. btn_enter picks insert, update or delete from the mode, RcdFound101, and
 * whether the A key still matches the Z key kept from the last load. btn_delete deletes only when
 * the key is unchanged. Failures set AnyError to 1 and add a message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description: torvalix
	/// </summary>
	public partial class torvalix : GXDataArea, IRequiresSessionState
	{
		protected void getEqualNoModal( )
		{
			// GetKey0N101 runs before getByPrimaryKey, so the lookup uses whatever key state
			// GetKey0N101 leaves behind.
			GetKey0N101( ) ;
			getByPrimaryKey( ) ;
		}

		protected void move_next( )
		{
			// Reset first so that reaching the end of rows, or finding nothing beyond the current
			// key, reports no record.
			RcdFound101 = 0;
			/* Using cursor T000N6 */
			pr_default.execute(4, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
			// Status 101 is treated as "no more rows" by both the guard and the loop below.
			if ( (pr_default.getStatus(4) != 101) )
			{
				// Because && binds tighter than ||, this reads as V<v, or V==v and N<n, or N==n
				// and V==v and T<t, which is lexicographic order on the key. With current key
				// (A,5,X), the row (A,3,Z) is skipped because "3" sorts before "5".
				while ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T000N6_A582CRO_VELRANEX[0], A582CRO_VELRANEX) < 0 ) || ( StringUtil.StrCmp(T000N6_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N6_A583CRO_NumOT[0], A583CRO_NumOT) < 0 ) || ( StringUtil.StrCmp(T000N6_A583CRO_NumOT[0], A583CRO_NumOT) == 0 ) && ( StringUtil.StrCmp(T000N6_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N6_A584CRO_TipoOT[0], A584CRO_TipoOT) < 0 ) ) )
				{
					pr_default.readNext(4);
				}
				// Only a strictly greater key is accepted. A row equal to the current key fails
				// all three tests, so the key stays as it was and RcdFound101 stays 0.
				if ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T000N6_A582CRO_VELRANEX[0], A582CRO_VELRANEX) > 0 ) || ( StringUtil.StrCmp(T000N6_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N6_A583CRO_NumOT[0], A583CRO_NumOT) > 0 ) || ( StringUtil.StrCmp(T000N6_A583CRO_NumOT[0], A583CRO_NumOT) == 0 ) && ( StringUtil.StrCmp(T000N6_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N6_A584CRO_TipoOT[0], A584CRO_TipoOT) > 0 ) ) )
				{
					A582CRO_VELRANEX = T000N6_A582CRO_VELRANEX[0];
					// Each key part is copied from the row and then passed to AssignAttri under
					// its attribute name.
					AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
					A583CRO_NumOT = T000N6_A583CRO_NumOT[0];
					AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
					A584CRO_TipoOT = T000N6_A584CRO_TipoOT[0];
					AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
					RcdFound101 = 1;
				}
			}
			// Cursor 4 is closed on every path, including when no row matched.
			pr_default.close(4);
		}

		protected void move_previous( )
		{
			RcdFound101 = 0;
			/* Using cursor T000N7 */
			pr_default.execute(5, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// This mirrors move_next with the comparisons reversed, skipping rows whose key is
				// greater than the current one.
				while ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T000N7_A582CRO_VELRANEX[0], A582CRO_VELRANEX) > 0 ) || ( StringUtil.StrCmp(T000N7_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N7_A583CRO_NumOT[0], A583CRO_NumOT) > 0 ) || ( StringUtil.StrCmp(T000N7_A583CRO_NumOT[0], A583CRO_NumOT) == 0 ) && ( StringUtil.StrCmp(T000N7_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N7_A584CRO_TipoOT[0], A584CRO_TipoOT) > 0 ) ) )
				{
					pr_default.readNext(5);
				}
				// Only a strictly smaller key is taken. With current key (A,5,X), the row (A,3,Z)
				// qualifies.
				if ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T000N7_A582CRO_VELRANEX[0], A582CRO_VELRANEX) < 0 ) || ( StringUtil.StrCmp(T000N7_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N7_A583CRO_NumOT[0], A583CRO_NumOT) < 0 ) || ( StringUtil.StrCmp(T000N7_A583CRO_NumOT[0], A583CRO_NumOT) == 0 ) && ( StringUtil.StrCmp(T000N7_A582CRO_VELRANEX[0], A582CRO_VELRANEX) == 0 ) && ( StringUtil.StrCmp(T000N7_A584CRO_TipoOT[0], A584CRO_TipoOT) < 0 ) ) )
				{
					A582CRO_VELRANEX = T000N7_A582CRO_VELRANEX[0];
					AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
					A583CRO_NumOT = T000N7_A583CRO_NumOT[0];
					AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
					A584CRO_TipoOT = T000N7_A584CRO_TipoOT[0];
					AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
					RcdFound101 = 1;
				}
			}
			// Cursor 5 is closed whether or not a row was taken.
			pr_default.close(5);
		}

		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0N101( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtCRO_VELRANEX_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0N101( ) ;
				// On a failed insert, focus is cleared instead of left on the key field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound101 == 1 )
				{
					// Z fields hold the key from the last load. If any key part was edited, the
					// edit is undone and GXM_getbeforeupd is reported, so that neither an update
					// nor a delete runs against an unloaded key.
					if ( ( StringUtil.StrCmp(A582CRO_VELRANEX, Z582CRO_VELRANEX) != 0 ) || ( StringUtil.StrCmp(A583CRO_NumOT, Z583CRO_NumOT) != 0 ) || ( StringUtil.StrCmp(A584CRO_TipoOT, Z584CRO_TipoOT) != 0 ) )
					{
						A582CRO_VELRANEX = Z582CRO_VELRANEX;
						AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
						A583CRO_NumOT = Z583CRO_NumOT;
						AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
						A584CRO_TipoOT = Z584CRO_TipoOT;
						AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CRO_VELRANEX");
						AnyError = 1;
						GX_FocusControl = edtCRO_VELRANEX_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							// AfterTrn runs here and again after the branch.
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtCRO_VELRANEX_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update0N101( ) ;
							GX_FocusControl = edtCRO_VELRANEX_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No record exists for this key and the key differs from the loaded one, so
					// the entry is treated as new and inserted.
					if ( ( StringUtil.StrCmp(A582CRO_VELRANEX, Z582CRO_VELRANEX) != 0 ) || ( StringUtil.StrCmp(A583CRO_NumOT, Z583CRO_NumOT) != 0 ) || ( StringUtil.StrCmp(A584CRO_TipoOT, Z584CRO_TipoOT) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtCRO_VELRANEX_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0N101( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but no record was found. In UPD mode this reports
						// GXM_recdeleted instead of inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CRO_VELRANEX");
							AnyError = 1;
							GX_FocusControl = edtCRO_VELRANEX_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtCRO_VELRANEX_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0N101( ) ;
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
			// nUserReturn is set only when an update or delete finished without error. Inserts
			// leave it untouched.
			if ( ( IsUpd( ) || IsDlt( ) ) && ( AnyError == 0 ) )
			{
				context.nUserReturn = 1;
			}
		}

		protected void btn_delete( )
		{
			// A delete is allowed only for the key last loaded. Otherwise the key is restored and
			// GXM_getbeforedlt is reported.
			if ( ( StringUtil.StrCmp(A582CRO_VELRANEX, Z582CRO_VELRANEX) != 0 ) || ( StringUtil.StrCmp(A583CRO_NumOT, Z583CRO_NumOT) != 0 ) || ( StringUtil.StrCmp(A584CRO_TipoOT, Z584CRO_TipoOT) != 0 ) )
			{
				A582CRO_VELRANEX = Z582CRO_VELRANEX;
				AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
				A583CRO_NumOT = Z583CRO_NumOT;
				AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
				A584CRO_TipoOT = Z584CRO_TipoOT;
				AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CRO_VELRANEX");
				AnyError = 1;
				GX_FocusControl = edtCRO_VELRANEX_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCRO_VELRANEX_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
	}

}
