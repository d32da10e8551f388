/*
 * Moves data between the business-component SDT held in bcApplication and the handler's flat
 * fields, and runs load, save, insert, update, insert-or-update and check for an application
 * record keyed by A1RepId and A131AppId, together with its Lng, Prop and Num child collections.
 * Public entry points save context.GX_msglist and point it at LclMsgLst, reset AnyError, read the
 * SDT with RowToVars120, run the operation, and restore the saved list; most also write results
 * back with VarsToRow120. A-prefixed fields hold current values and Z-prefixed fields hold the
 * values last read, and comparing the two detects a changed key. Gx_mode ("INS", "UPD", or a
 * delete mode tested through IsDlt) picks the branch each operation takes.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public partial class application_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Writes one language child row into the SDT item: current values, their Z originals, the
		/// null flag of A660AppDscLng as a short (true becomes 1), and the row's modified flag.
		/// </summary>
		public void VarsToRow114( SdtApplication_Language obj114 )
		{
			obj114.gxTpr_Mode = Gx_mode;
			obj114.gxTpr_Appnamelng = A659AppNameLng;
			obj114.gxTpr_Appdsclng = A660AppDscLng;
			obj114.gxTpr_Applngid = A658AppLngId;
			obj114.gxTpr_Applngid_Z = Z658AppLngId;
			obj114.gxTpr_Appnamelng_Z = Z659AppNameLng;
			obj114.gxTpr_Appdsclng_Z = Z660AppDscLng;
			obj114.gxTpr_Appdsclng_N = (short)(Convert.ToInt16(n660AppDscLng));
			obj114.gxTpr_Modified = nIsMod_114;
		}
		public void KeyVarsToRow114( SdtApplication_Language obj114 )
		{
			obj114.gxTpr_Applngid = A658AppLngId;
		}
		/// <summary>
		/// Reverse of VarsToRow114: reads the SDT item's values, originals, null flag and modified
		/// flag back into the handler's fields.
		/// </summary>
		public void RowToVars114( SdtApplication_Language obj114 ,
								  int forceLoad )
		{
			Gx_mode = obj114.gxTpr_Mode;
			A659AppNameLng = obj114.gxTpr_Appnamelng;
			A660AppDscLng = obj114.gxTpr_Appdsclng;
			n660AppDscLng = false;
			A658AppLngId = obj114.gxTpr_Applngid;
			Z658AppLngId = obj114.gxTpr_Applngid_Z;
			Z659AppNameLng = obj114.gxTpr_Appnamelng_Z;
			Z660AppDscLng = obj114.gxTpr_Appdsclng_Z;
			// Convert.ToBoolean on the short null indicator maps any nonzero value to true, so an
			// _N of 1 marks the description as null.
			n660AppDscLng = (bool)(Convert.ToBoolean(obj114.gxTpr_Appdsclng_N));
			nIsMod_114 = obj114.gxTpr_Modified;
		}
		public void VarsToRow138( SdtApplication_Property obj138 )
		{
			obj138.gxTpr_Mode = Gx_mode;
			obj138.gxTpr_Apppropvalue = A347AppPropValue;
			obj138.gxTpr_Apppropid = A345AppPropId;
			obj138.gxTpr_Appproptoken = A699AppPropToken;
			obj138.gxTpr_Apppropid_Z = Z345AppPropId;
			obj138.gxTpr_Appproptoken_Z = Z699AppPropToken;
			obj138.gxTpr_Apppropvalue_Z = Z347AppPropValue;
			obj138.gxTpr_Apppropvalue_N = (short)(Convert.ToInt16(n347AppPropValue));
			obj138.gxTpr_Modified = nIsMod_138;
		}
		/// <summary>
		/// A property row is identified by the pair A345AppPropId and A699AppPropToken, so both key
		/// fields are copied.
		/// </summary>
		public void KeyVarsToRow138( SdtApplication_Property obj138 )
		{
			obj138.gxTpr_Apppropid = A345AppPropId;
			obj138.gxTpr_Appproptoken = A699AppPropToken;
		}
		public void RowToVars138( SdtApplication_Property obj138 ,
								  int forceLoad )
		{
			Gx_mode = obj138.gxTpr_Mode;
			A347AppPropValue = obj138.gxTpr_Apppropvalue;
			n347AppPropValue = false;
			A345AppPropId = obj138.gxTpr_Apppropid;
			A699AppPropToken = obj138.gxTpr_Appproptoken;
			Z345AppPropId = obj138.gxTpr_Apppropid_Z;
			Z699AppPropToken = obj138.gxTpr_Appproptoken_Z;
			Z347AppPropValue = obj138.gxTpr_Apppropvalue_Z;
			n347AppPropValue = (bool)(Convert.ToBoolean(obj138.gxTpr_Apppropvalue_N));
			nIsMod_138 = obj138.gxTpr_Modified;
		}
		/// <summary>
		/// Numerator rows carry no null indicators, so only values, originals and the modified flag
		/// are copied.
		/// </summary>
		public void VarsToRow123( SdtApplication_Numerator obj123 )
		{
			obj123.gxTpr_Mode = Gx_mode;
			obj123.gxTpr_Appnumlast = A678AppNumLast;
			obj123.gxTpr_Appnumdate = A679AppNumDate;
			obj123.gxTpr_Appnumid = A677AppNumId;
			obj123.gxTpr_Appnumid_Z = Z677AppNumId;
			obj123.gxTpr_Appnumlast_Z = Z678AppNumLast;
			obj123.gxTpr_Appnumdate_Z = Z679AppNumDate;
			obj123.gxTpr_Modified = nIsMod_123;
		}
		public void KeyVarsToRow123( SdtApplication_Numerator obj123 )
		{
			obj123.gxTpr_Appnumid = A677AppNumId;
		}
		public void RowToVars123( SdtApplication_Numerator obj123 ,
								  int forceLoad )
		{
			Gx_mode = obj123.gxTpr_Mode;
			A678AppNumLast = obj123.gxTpr_Appnumlast;
			A679AppNumDate = obj123.gxTpr_Appnumdate;
			A677AppNumId = obj123.gxTpr_Appnumid;
			Z677AppNumId = obj123.gxTpr_Appnumid_Z;
			Z678AppNumLast = obj123.gxTpr_Appnumlast_Z;
			Z679AppNumDate = obj123.gxTpr_Appnumdate_Z;
			nIsMod_123 = obj123.gxTpr_Modified;
		}
		/// <summary>
		/// Loads the record whose key is passed as obj[0] (read as int into A1RepId) and obj[1]
		/// (read as long into A131AppId), then fills the three child collections. If no header row
		/// is found, mode becomes INS, the repository key is checked, and a key-not-found error is
		/// still reported at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// Messages produced during the load go to LclMsgLst; the caller's list is put back
			// before returning.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A131AppId = (long)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0Q120( ) ;
			ScanKeyStart0Q120( ) ;
			if ( RcdFound120 == 0 )
			{
				Gx_mode = "INS";
				// Cursor 55 is looked up with A1RepId only; a status of 101 is treated as the
				// repository being absent and raises a foreign-key error on REPID.
				pr_default.execute(55, new Object[] {A1RepId});
				if ( (pr_default.getStatus(55) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(55);
			}
			else
			{
				Gx_mode = "UPD";
				// Setting the Z key equal to the A key records the loaded key, so a later save can
				// tell whether the caller changed it.
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
			ZM0Q120( -21) ;
			OnLoadActions0Q120( ) ;
			AddRow0Q120( ) ;
			// The collection is emptied before refilling so a repeated load does not duplicate
			// rows; when no header is found it stays empty.
			bcApplication.gxTpr_Lng.ClearCollection();
			if ( RcdFound120 == 1 )
			{
				ScanKeyStart0Q114( ) ;
				nGXsfl_114_idx = 1;
				while ( RcdFound114 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z658AppLngId = A658AppLngId;
					ZM0Q114( -29) ;
					OnLoadActions0Q114( ) ;
					// Rows read from the database are marked as existing and unmodified before
					// being added to the collection.
					nRcdExists_114 = 1;
					nIsMod_114 = 0;
					AddRow0Q114( ) ;
					nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
					ScanKeyNext0Q114( ) ;
				}
				ScanKeyEnd0Q114( ) ;
			}
			bcApplication.gxTpr_Prop.ClearCollection();
			if ( RcdFound120 == 1 )
			{
				ScanKeyStart0Q138( ) ;
				nGXsfl_138_idx = 1;
				while ( RcdFound138 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z345AppPropId = A345AppPropId;
					Z699AppPropToken = A699AppPropToken;
					ZM0Q138( -30) ;
					OnLoadActions0Q138( ) ;
					nRcdExists_138 = 1;
					nIsMod_138 = 0;
					AddRow0Q138( ) ;
					nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
					ScanKeyNext0Q138( ) ;
				}
				ScanKeyEnd0Q138( ) ;
			}
			bcApplication.gxTpr_Num.ClearCollection();
			if ( RcdFound120 == 1 )
			{
				ScanKeyStart0Q123( ) ;
				nGXsfl_123_idx = 1;
				while ( RcdFound123 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z677AppNumId = A677AppNumId;
					ZM0Q123( -31) ;
					OnLoadActions0Q123( ) ;
					nRcdExists_123 = 1;
					nIsMod_123 = 0;
					AddRow0Q123( ) ;
					nGXsfl_123_idx = (int)(nGXsfl_123_idx+1);
					ScanKeyNext0Q123( ) ;
				}
				ScanKeyEnd0Q123( ) ;
			}
			ScanKeyEnd0Q120( ) ;
			// The missing-header error is raised only after all scans are closed, leaving Gx_mode
			// at INS with AnyError set to 1.
			if ( RcdFound120 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist= BackMsgLst;
		}
		/// <summary>
		/// Same steps as LoadKey, but the key comes from bcApplication through RowToVars120. Here
		/// removeAllItems runs before the swap, so it acts on the caller's message list, not on
		/// LclMsgLst.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			RowToVars120( bcApplication, 0) ;
			ScanKeyStart0Q120( ) ;
			if ( RcdFound120 == 0 )
			{
				Gx_mode = "INS";
				pr_default.execute(55, new Object[] {A1RepId});
				if ( (pr_default.getStatus(55) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(55);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
			ZM0Q120( -21) ;
			OnLoadActions0Q120( ) ;
			AddRow0Q120( ) ;
			bcApplication.gxTpr_Lng.ClearCollection();
			if ( RcdFound120 == 1 )
			{
				ScanKeyStart0Q114( ) ;
				nGXsfl_114_idx = 1;
				while ( RcdFound114 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z658AppLngId = A658AppLngId;
					ZM0Q114( -29) ;
					OnLoadActions0Q114( ) ;
					nRcdExists_114 = 1;
					nIsMod_114 = 0;
					AddRow0Q114( ) ;
					nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
					ScanKeyNext0Q114( ) ;
				}
				ScanKeyEnd0Q114( ) ;
			}
			bcApplication.gxTpr_Prop.ClearCollection();
			if ( RcdFound120 == 1 )
			{
				ScanKeyStart0Q138( ) ;
				nGXsfl_138_idx = 1;
				while ( RcdFound138 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z345AppPropId = A345AppPropId;
					Z699AppPropToken = A699AppPropToken;
					ZM0Q138( -30) ;
					OnLoadActions0Q138( ) ;
					nRcdExists_138 = 1;
					nIsMod_138 = 0;
					AddRow0Q138( ) ;
					nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
					ScanKeyNext0Q138( ) ;
				}
				ScanKeyEnd0Q138( ) ;
			}
			bcApplication.gxTpr_Num.ClearCollection();
			if ( RcdFound120 == 1 )
			{
				ScanKeyStart0Q123( ) ;
				nGXsfl_123_idx = 1;
				while ( RcdFound123 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z677AppNumId = A677AppNumId;
					ZM0Q123( -31) ;
					OnLoadActions0Q123( ) ;
					nRcdExists_123 = 1;
					nIsMod_123 = 0;
					AddRow0Q123( ) ;
					nGXsfl_123_idx = (int)(nGXsfl_123_idx+1);
					ScanKeyNext0Q123( ) ;
				}
				ScanKeyEnd0Q123( ) ;
			}
			ScanKeyEnd0Q120( ) ;
			if ( RcdFound120 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist= BackMsgLst;
		}
		/// <summary>
		/// Chooses insert, update or delete from the found flag, the mode and whether the key
		/// differs from its original. Example: row found, mode UPD, A131AppId 5 with Z131AppId 4
		/// sets the key back to 4 and reports GXM_getbeforeupd. Example: row not found, key
		/// unchanged, mode UPD reports GXM_recdeleted.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey0Q120( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0Q120( ) ;
			}
			else
			{
				if ( RcdFound120 == 1 )
				{
					if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
					{
						A1RepId = Z1RepId;
						A131AppId = Z131AppId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// On delete AfterTrn runs here and once more at the end of the method.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update0Q120( ) ;
						}
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// When no row exists under the original key, a changed key is an error
						// only in UPD mode; in any other mode the record is inserted under the new
						// key.
						if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
						{
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0Q120( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0Q120( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}
		/// <summary>
		/// Reads the SDT with forceLoad 1, saves, then writes the resulting state, including any
		/// errors' effects on fields, back to the SDT.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars120( bcApplication, 1) ;
			SaveImpl( ) ;
			VarsToRow120( bcApplication) ;
			context.GX_msglist= BackMsgLst;
		}
		/// <summary>
		/// Forces INS mode no matter what the SDT's mode was, and returns true only when AnyError
		/// is still 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars120( bcApplication, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert0Q120( ) ;
			AfterTrn( ) ;
			VarsToRow120( bcApplication) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}
		/// <summary>
		/// In UPD mode this is a plain save. Otherwise a fresh SDT is loaded by the current key,
		/// the changed values of bcApplication are applied to it, and it is saved and copied back
		/// into bcApplication. Messages, error count and mode are then taken from that second
		/// transaction.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow120( bcApplication) ;
			}
			else
			{
				SdtApplication auxBC = new SdtApplication(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1RepId, A131AppId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcApplication);
					auxBC.Save();
					((GeneXus.Utils.GxUserType)(bcApplication)).Copy((GeneXus.Utils.GxUserType)(auxBC));
				}
				// LclMsgLst is replaced by the second transaction's list, so its messages reach
				// the caller through GetMessages.
				LclMsgLst = auxTrn.GetMessages() ;
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars120( bcApplication, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}
		/// <summary>
		/// Tries an insert first and falls back to an update only when the message at index 1 has
		/// the value "DuplicatePrimaryKey"; any other insert error is returned as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars120( bcApplication, 1) ;
			Gx_mode = "INS";
			Insert0Q120( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					// Gx_mode was set to INS above, so unless the insert attempt changed it,
					// UpdateImpl takes its reload-and-save path.
					UpdateImpl();
				}
				else
				{
					VarsToRow120( bcApplication) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow120( bcApplication) ;
			}
			context.GX_msglist= BackMsgLst;
			return (AnyError==0) ;
		}
		/// <summary>
		/// Applies the same key and mode decisions as SaveImpl but calls the matching *_Check
		/// methods instead of writing. Duplicate-key and deleted-record cases are reported without
		/// raising an exception.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars120( bcApplication, 0) ;
			GetKey0Q120( ) ;
			if ( RcdFound120 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
					{
						A1RepId = Z1RepId;
						A131AppId = Z131AppId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd() )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Rolls back the data stores so that no database work done during the checks is kept.
			context.RollbackDataStores("application_bc",pr_default);
			VarsToRow120( bcApplication) ;
			context.GX_msglist= BackMsgLst;
		}
		/// <summary>
		/// Reduces AnyError to 0 or 1 for callers.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}
		/// <summary>
		/// Reads the mode from the SDT, overwriting Gx_mode, so the SDT's value takes precedence.
		/// </summary>
		public String GetMode( )
		{
			Gx_mode = bcApplication.gxTpr_Mode;
			return Gx_mode ;
		}
		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			bcApplication.gxTpr_Mode = Gx_mode;
		}
		/// <summary>
		/// Adopts a different SDT instance and defaults its empty mode to INS. With sdtToBc 1 the
		/// handler's fields are written into the SDT; with any other value the SDT's values are
		/// read into the fields. When the same instance is passed, only the mode default is
		/// applied.
		/// </summary>
		public void SetSDT(GeneXus.Utils.GxSilentTrnSdt sdt, short sdtToBc)
		{
			if ( (object)(sdt) != (object)(bcApplication) )
			{
				bcApplication = (SdtApplication)(sdt);
				if ( StringUtil.StrCmp(bcApplication.gxTpr_Mode, "") == 0 )
				{
					bcApplication.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow120( bcApplication) ;
				}
				else
				{
					RowToVars120( bcApplication, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcApplication.gxTpr_Mode, "") == 0 )
				{
					bcApplication.gxTpr_Mode = "INS";
				}
			}
		}
		/// <summary>
		/// Discards the field values in favour of the SDT's current contents.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars120( bcApplication, 1) ;
		}
		public void ForceCommitOnExit( )
		{
		}
		public SdtApplication Application_BC
		{
			get {
				 return bcApplication ;
			}

		}
		/// <summary>
		/// Only creates objects and initializes; no request processing happens here.
		/// </summary>
		public override void webExecute()
		{
			createObjects();
			initialize();
		}
		public bool isMasterPage( )
		{
			return false;
		}
		protected override void createObjects( )
		{
		}
		protected void Process( )
		{
		}
		/// <summary>
		/// Cursors are always closed, but connections are closed only when this handler is the main
		/// program.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		/// <summary>
		/// Closes cursors 1, 3, 5, 7, 55 and 20 on pr_default.
		/// </summary>
		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(7);
			pr_default.close(55);
			pr_default.close(20);
		}
	}
}
