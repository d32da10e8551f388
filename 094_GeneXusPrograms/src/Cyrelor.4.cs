/*
 * Part of the cyrelor web form class, covering moving to the previous record and the Enter and
 * Delete buttons for a record keyed by five strings. The key is tbCountry, Mi_Type, Mi_Number,
 * Mi_SIIFolio and Mi_HDL. The A fields hold the key as edited on the form, and the Z fields hold
 * the key last loaded; the button handlers compare the two before choosing insert, update or
 * delete. Results pass between methods through RcdFound102, AnyError and GX_FocusControl, and
 * AssignAttri pushes each changed value back to the page.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
#pragma warning disable GX0100
namespace GeneXus.Programs
{
	public partial class cyrelor : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void move_previous( )
		{
			// Reset first, so callers see 0 whenever no preceding row is loaded.
			RcdFound102 = 0;
			/* Using cursor T001D7 */
			pr_default.execute(5, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
			// Status 101 is treated as no more rows, both here and in the loop below.
			if ( (pr_default.getStatus(5) != 101) )
			{
				// Skips every row whose key is greater than the current one, comparing the five
				// key fields in order so that the first differing field decides, like a dictionary
				// order. For example, with a current key of (CL,33,5,10,A), a row (CL,33,6,1,A) is
				// skipped because Mi_Number 6 is greater than 5.
				while ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) > 0 ) || ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1074Mi_Number[0], A1074Mi_Number) > 0 ) || ( StringUtil.StrCmp(T001D7_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) > 0 ) || ( StringUtil.StrCmp(T001D7_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) == 0 ) && ( StringUtil.StrCmp(T001D7_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1076Mi_HDL[0], A1076Mi_HDL) > 0 ) ) )
				{
					pr_default.readNext(5);
				}
				// Only a row strictly less than the current key is loaded; a row equal to it is
				// left alone and RcdFound102 stays 0. Continuing the example, a row (CL,33,4,99,Z)
				// qualifies because Mi_Number decides before the later fields are compared.
				if ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) < 0 ) || ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1074Mi_Number[0], A1074Mi_Number) < 0 ) || ( StringUtil.StrCmp(T001D7_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) < 0 ) || ( StringUtil.StrCmp(T001D7_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) == 0 ) && ( StringUtil.StrCmp(T001D7_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D7_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D7_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D7_A1076Mi_HDL[0], A1076Mi_HDL) < 0 ) ) )
				{
					A1tbCountry = T001D7_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A1073Mi_Type = T001D7_A1073Mi_Type[0];
					AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
					A1074Mi_Number = T001D7_A1074Mi_Number[0];
					AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
					A1075Mi_SIIFolio = T001D7_A1075Mi_SIIFolio[0];
					AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
					A1076Mi_HDL = T001D7_A1076Mi_HDL[0];
					AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
					RcdFound102 = 1;
				}
			}
			// The cursor is closed on every path, whether or not a row was found.
			pr_default.close(5);
		}

		/// <summary>
		/// Handles the Enter button. It reads RcdFound102 after GetKey1D102 and picks an action
		/// from the mode and from whether the edited key still matches the loaded one.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1D102( ) ;
			if ( IsIns( )  )
			{
				GX_FocusControl = chkMi_Homologado_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				/* Check for Insert */
				Insert1D102( ) ;
				// On a failed insert, focus is cleared instead of staying on the checkbox.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound102 == 1 )
				{
					// The record exists but the key was edited after loading. Updating or deleting
					// now would hit a different row, so the loaded key is restored and an error is
					// raised.
					if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A1073Mi_Type, Z1073Mi_Type) != 0 || StringUtil.StrCmp(A1074Mi_Number, Z1074Mi_Number) != 0 || StringUtil.StrCmp(A1075Mi_SIIFolio, Z1075Mi_SIIFolio) != 0 || StringUtil.StrCmp(A1076Mi_HDL, Z1076Mi_HDL) != 0 )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A1073Mi_Type = Z1073Mi_Type;
						AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
						A1074Mi_Number = Z1074Mi_Number;
						AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
						A1075Mi_SIIFolio = Z1075Mi_SIIFolio;
						AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
						A1076Mi_HDL = Z1076Mi_HDL;
						AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Key unchanged, so the loaded row is deleted or updated according to the
						// mode.
						if ( IsDlt( ) )
						{
							delete();
							AfterTrn( ) ;
							GX_FocusControl = chkMi_Homologado_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update1D102( ) ;
							GX_FocusControl = chkMi_Homologado_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No record was found under the key. A key that differs from the loaded one is
					// treated as a new record to insert.
					if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A1073Mi_Type, Z1073Mi_Type) != 0 || StringUtil.StrCmp(A1074Mi_Number, Z1074Mi_Number) != 0 || StringUtil.StrCmp(A1075Mi_SIIFolio, Z1075Mi_SIIFolio) != 0 || StringUtil.StrCmp(A1076Mi_HDL, Z1076Mi_HDL) != 0 )
					{
						GX_FocusControl = chkMi_Homologado_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Check for Insert */
						Insert1D102( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In update mode, an unchanged key with no row means the record
						// disappeared since it was loaded, so the update is refused.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = chkMi_Homologado_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							/* Check for Insert */
							Insert1D102( ) ;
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
			// After a successful update or delete, nUserReturn is set to 1; inserts never set it.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the edited key equals the loaded key. Otherwise it restores the loaded
		/// key and reports an error, so a row the user never loaded is not removed.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A1073Mi_Type, Z1073Mi_Type) != 0 || StringUtil.StrCmp(A1074Mi_Number, Z1074Mi_Number) != 0 || StringUtil.StrCmp(A1075Mi_SIIFolio, Z1075Mi_SIIFolio) != 0 || StringUtil.StrCmp(A1076Mi_HDL, Z1076Mi_HDL) != 0 )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A1073Mi_Type = Z1073Mi_Type;
				AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
				A1074Mi_Number = Z1074Mi_Number;
				AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
				A1075Mi_SIIFolio = Z1075Mi_SIIFolio;
				AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
				A1076Mi_HDL = Z1076Mi_HDL;
				AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete();
				AfterTrn( ) ;
				GX_FocusControl = chkMi_Homologado_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
	}

}
