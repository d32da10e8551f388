/*
 * Loads, validates, inserts, updates and deletes one TiposOT row, keyed by country and code, on
 * behalf of an attached SdtTiposOT object, with no screen involved. The public operations copy the
 * object's values into the A fields (RowToVars90), run a pipeline chosen by Gx_mode over the
 * numbered cursors of pr_default, then copy the fields back (VarsToRow90). While they run,
 * context.GX_msglist is swapped for LclMsgLst. The Z fields keep the values last read or
 * confirmed, and they drive key-change detection and the optimistic concurrency check. initialize
 * must run before any cursor call, because it creates the result buffers and providers that every
 * load method reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Databases;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IGxSilentTrn so callers can drive the record in code; failures surface through
	/// AnyError and LclMsgLst rather than through exceptions.
	/// </summary>
	public class tiposot_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone construction builds and owns its own context and data stores; IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public tiposot_bc( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context) ;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Shared-context construction: the caller's context keeps its connections, because IsMain
		/// false stops cleanup from closing them.
		/// </summary>
		public tiposot_bc(	GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Reads the attached object, applies the insert default for country (only when the
		/// object's mode is INS), clears non-key fields and writes them back. Gx_mode is set to INS
		/// after AddRow1490, so only this component's field changes, not the object's mode.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1490( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1490( ) ;
			standaloneModal( ) ;
			AddRow1490( );
			Gx_mode = "INS";
			return  ;
		}

		/// <summary>
		/// Does its work only when EndLevel1490 has set trnEnded. After a successful insert it
		/// stores the key as the Z values and switches both this component and the object to UPD,
		/// so a following Save updates the same row instead of inserting a second one.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: E11142 */
				E11142 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z1tbCountry = A1tbCountry;
					Z983TipoOTCodigo = A983TipoOTCodigo;
					SetMode( "UPD") ;
				}
			}
			// Cleared in every case, so a message from an earlier operation is never posted again.
			endTrnMsgTxt = "" ;
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true;
		}

		/// <summary>
		/// Validation without writing. Delete only reloads the destination description; other modes
		/// run the foreign key and origin checks and snapshot the description with ZM1490(6).
		/// IsConfirmed becomes 1 only when no check raised an error.
		/// </summary>
		protected void CONFIRM_140( )
		{
			BeforeValidate1490( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1490( ) ;
				}
				else
				{
					CheckExtendedTable1490( ) ;
					if ( AnyError == 0 )
					{
						ZM1490( 6) ;
					}
					CloseExtendedTableCursors1490( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Deserialises the transaction context stored in the web session under "TrnContext". When
		/// it names this program and the mode is INS, it walks the attributes with a 1-based index
		/// up to Count and parses the OTDestinosID value with "." as decimal separator into
		/// AV14Insert_OTDestinosID.
		/// </summary>
		protected void E12142( )
		{
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			AV12TrnContext.FromXml(AV13WebSession.Get("TrnContext"), null, "", "");
			if ( ( StringUtil.StrCmp(AV12TrnContext.gxTpr_Transactionname, AV16Pgmname) == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				AV17GXV1 = 1;
				while ( AV17GXV1 <= AV12TrnContext.gxTpr_Attributes.Count )
				{
					AV15TrnContextAtt = ((GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute)AV12TrnContext.gxTpr_Attributes.Item(AV17GXV1));
					if ( StringUtil.StrCmp(AV15TrnContextAtt.gxTpr_Attributename, "OTDestinosID") == 0 )
					{
						// The parsed value is narrowed to short, so a value outside the short
						// range does not keep its number.
						AV14Insert_OTDestinosID = (short)(NumberUtil.Val( AV15TrnContextAtt.gxTpr_Attributevalue, "."));
					}
					AV17GXV1 = (int)(AV17GXV1+1);
				}
			}
		}

		protected void E11142( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Copies current A values into the Z snapshots, in groups chosen by the selector. 4 copies
		/// origin name and destination id, 6 copies the description, 0 copies all three, and -4
		/// also copies both key fields. For example, Load1490 calls -4 after a read, so every Z
		/// field then equals the stored row.
		/// </summary>
		protected void ZM1490( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				Z984TipoOTNombreOrigen = A984TipoOTNombreOrigen;
				Z989OTDestinosID = A989OTDestinosID;
			}
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				Z990OTDestinosDesc = A990OTDestinosDesc;
			}
			if ( GX_JID == -4 )
			{
				Z983TipoOTCodigo = A983TipoOTCodigo;
				Z984TipoOTNombreOrigen = A984TipoOTNombreOrigen;
				Z1tbCountry = A1tbCountry;
				Z989OTDestinosID = A989OTDestinosID;
				Z990OTDestinosDesc = A990OTDestinosDesc;
			}
		}

		/// <summary>
		/// Gx_BScreen 0 keeps the country default in standaloneModal active.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AV16Pgmname = "TiposOT_BC";
		}

		/// <summary>
		/// Defaults the country only while inserting. RTrim makes an all-space country count as
		/// blank, so "   " becomes "CL".
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
			{
				A1tbCountry = "CL";
			}
		}

		/// <summary>
		/// Cursor 3 reads the row by the current key together with the destination description. On
		/// a hit, the non-key fields are replaced and every Z field is snapshotted; the key fields
		/// themselves are not taken from the cursor.
		/// </summary>
		protected void Load1490( )
		{
			/* Using cursor BC00145 */
			pr_default.execute(3, new Object[] {A1tbCountry, A983TipoOTCodigo});
			// Status 101 is treated throughout as no row returned.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound90 = 1;
				A984TipoOTNombreOrigen = BC00145_A984TipoOTNombreOrigen[0];
				n984TipoOTNombreOrigen = BC00145_n984TipoOTNombreOrigen[0];
				A990OTDestinosDesc = BC00145_A990OTDestinosDesc[0];
				n990OTDestinosDesc = BC00145_n990OTDestinosDesc[0];
				A989OTDestinosID = BC00145_A989OTDestinosID[0];
				n989OTDestinosID = BC00145_n989OTDestinosID[0];
				ZM1490( -4) ;
			}
			pr_default.close(3);
			OnLoadActions1490( ) ;
		}

		protected void OnLoadActions1490( )
		{
		}

		/// <summary>
		/// Two checks, each adding to AnyError. First, cursor 2 looks up the destination for this
		/// country and id. Second, cursor 4 is run with the origin name, its null flag and the
		/// current key, and any row it returns is reported with message GXM_1004 naming Origen.
		/// </summary>
		protected void CheckExtendedTable1490( )
		{
			nIsDirty_90 = 0;
			standaloneModal( ) ;
			/* Using cursor BC00144 */
			pr_default.execute(2, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// A missing destination is an error only when the country is non-blank and the id
				// is non-zero, so id 0 is accepted as no destination.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || ( A989OTDestinosID == 0 ) ) )
				{
					GX_msglist.addItem("No existe 'Tipos OTDestinos'.", "ForeignKeyNotFound", 1, "OTDESTINOSID");
					AnyError = 1;
				}
			}
			// The description is taken from cursor 2's buffer after the lookup, whether or not the
			// lookup found a row.
			A990OTDestinosDesc = BC00144_A990OTDestinosDesc[0];
			n990OTDestinosDesc = BC00144_n990OTDestinosDesc[0];
			pr_default.close(2);
			/* Using cursor BC00146 */
			pr_default.execute(4, new Object[] {n984TipoOTNombreOrigen, A984TipoOTNombreOrigen, A1tbCountry, A983TipoOTCodigo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Origen"}), 1, "");
				AnyError = 1;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Closes only the destination lookup cursor; the callers run it after the checks even when
		/// a check failed.
		/// </summary>
		protected void CloseExtendedTableCursors1490( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: sets RcdFound90 from cursor 5 without changing any field.
		/// </summary>
		protected void GetKey1490( )
		{
			/* Using cursor BC00147 */
			pr_default.execute(5, new Object[] {A1tbCountry, A983TipoOTCodigo});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound90 = 1;
			}
			else
			{
				RcdFound90 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the stored row by key through cursor 1, then calls Load1490 to read the
		/// description and snapshot all Z values. ZM1490(4) runs before the assignments, so for a
		/// moment it holds the values that were in memory before the read; the -4 call inside
		/// Load1490 then replaces them with the stored ones.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00143 */
			pr_default.execute(1, new Object[] {A1tbCountry, A983TipoOTCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1490( 4) ;
				RcdFound90 = 1;
				A983TipoOTCodigo = BC00143_A983TipoOTCodigo[0];
				A984TipoOTNombreOrigen = BC00143_A984TipoOTNombreOrigen[0];
				n984TipoOTNombreOrigen = BC00143_n984TipoOTNombreOrigen[0];
				A1tbCountry = BC00143_A1tbCountry[0];
				A989OTDestinosID = BC00143_A989OTDestinosID[0];
				n989OTDestinosID = BC00143_n989OTDestinosID[0];
				Z1tbCountry = A1tbCountry;
				Z983TipoOTCodigo = A983TipoOTCodigo;
				sMode90 = Gx_mode;
				// Mode is set to DSP for the load so standaloneModal cannot apply the insert
				// default, then the caller's mode is restored.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1490( ) ;
				// A load error is treated like a missing row: the non-key fields are cleared and
				// RcdFound90 is reset.
				if ( AnyError == 1 )
				{
					RcdFound90 = 0;
					InitializeNonKey1490( ) ;
				}
				Gx_mode = sMode90;
			}
			else
			{
				RcdFound90 = 0;
				InitializeNonKey1490( ) ;
				sMode90 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode90;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses the mode from existence, INS when absent and UPD when present, before loading
		/// the full row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1490( ) ;
			if ( RcdFound90 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Confirms, then resets IsConfirmed, so Check never leaves the record confirmed. Update
		/// and delete checks use the same path; the difference comes from Gx_mode inside
		/// CONFIRM_140.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_140( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped while inserting. Cursor 0 rereads the row. Status 103 is reported as
		/// RecordIsLocked. A missing row, or an origin name or destination id that differs from its
		/// Z snapshot, is reported as RecordWasChanged. For example, Z989 read as 5 but now stored
		/// as 7 fails. The description is not compared.
		/// </summary>
		protected void CheckOptimisticConcurrency1490( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor BC00142 */
				pr_default.execute(0, new Object[] {A1tbCountry, A983TipoOTCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TiposOT"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ! ( ( StringUtil.StrCmp(Z984TipoOTNombreOrigen, BC00142_A984TipoOTNombreOrigen[0]) == 0 ) && ( Z989OTDestinosID == BC00142_A989OTDestinosID[0] ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TiposOT"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline: before-validate hook, extended checks, full snapshot with ZM1490(0),
		/// the concurrency step (a no-op in INS), hooks, then cursor 6 writes the row. Each step
		/// runs only while AnyError is still 0.
		/// </summary>
		protected void Insert1490( )
		{
			BeforeValidate1490( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1490( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1490( 0) ;
				CheckOptimisticConcurrency1490( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1490( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1490( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(6, new Object[] {A983TipoOTCodigo, n984TipoOTNombreOrigen, A984TipoOTNombreOrigen, A1tbCountry, n989OTDestinosID, A989OTDestinosID});
							pr_default.close(6);
							// Flags TiposOT as changed in the default store's smart cache. This
							// runs before the status test, so it happens even when the insert
							// failed.
							dsDefault.SmartCacheProvider.SetUpdated("TiposOT");
							// Status 1 after the insert is reported with code DuplicatePrimaryKey;
							// InsertOrUpdate looks for exactly that code before it falls back to
							// an update.
							if ( (pr_default.getStatus(6) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reached when the concurrency step failed; the row is reloaded from the
					// database.
					Load1490( ) ;
				}
				// Runs whenever validation passed, even if a later step failed; trnEnded is set
				// only when no error remains.
				EndLevel1490( ) ;
			}
			CloseExtendedTableCursors1490( ) ;
		}

		/// <summary>
		/// Same pipeline as the insert, except that cursor 7 writes the update, without the
		/// ZM1490(0) snapshot. Status 103 means the row is locked.
		/// </summary>
		protected void Update1490( )
		{
			BeforeValidate1490( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1490( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1490( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1490( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1490( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(7, new Object[] {n984TipoOTNombreOrigen, A984TipoOTNombreOrigen, n989OTDestinosID, A989OTDestinosID, A1tbCountry, A983TipoOTCodigo});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("TiposOT");
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TiposOT"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1490( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Reloads the row so the A and Z values match what was stored
									// before AfterTrn runs.
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1490( ) ;
			}
			CloseExtendedTableCursors1490( ) ;
		}

		protected void DeferredUpdate1490( )
		{
		}

		/// <summary>
		/// Forces DLT mode. Extended checks are skipped; only the concurrency check and the
		/// description reload in OnDeleteControls1490 come before cursor 8 deletes the row by key.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1490( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1490( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1490( ) ;
				AfterConfirm1490( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1490( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(8, new Object[] {A1tbCountry, A983TipoOTCodigo});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("TiposOT");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
								endTrnMsgCod = "SuccessfullyDeleted";
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel1490 runs under DLT so it closes cursor 0, and the saved mode is restored
			// afterwards.
			sMode90 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1490( ) ;
			Gx_mode = sMode90;
		}

		/// <summary>
		/// Reloads the destination description through cursor 9; unlike CheckExtendedTable1490, a
		/// missing destination raises no error here.
		/// </summary>
		protected void OnDeleteControls1490( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001411 */
				pr_default.execute(9, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
				A990OTDestinosDesc = BC001411_A990OTDestinosDesc[0];
				n990OTDestinosDesc = BC001411_n990OTDestinosDesc[0];
				pr_default.close(9);
			}
		}

		/// <summary>
		/// Closes cursor 0 unless inserting, because only update and delete open it. trnEnded is
		/// set only on success, and AfterTrn depends on it. On error the pending redirect and user
		/// return are cleared.
		/// </summary>
		protected void EndLevel1490( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1490( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 10 by key and loads every field. RcdFound90 is reset first, so an empty
		/// result leaves it 0. The cursor stays open for ScanKeyNext1490 and must be closed with
		/// ScanKeyEnd1490.
		/// </summary>
		public void ScanKeyStart1490( )
		{
			/* Using cursor BC001412 */
			pr_default.execute(10, new Object[] {A1tbCountry, A983TipoOTCodigo});
			RcdFound90 = 0;
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound90 = 1;
				A983TipoOTCodigo = BC001412_A983TipoOTCodigo[0];
				A984TipoOTNombreOrigen = BC001412_A984TipoOTNombreOrigen[0];
				n984TipoOTNombreOrigen = BC001412_n984TipoOTNombreOrigen[0];
				A990OTDestinosDesc = BC001412_A990OTDestinosDesc[0];
				n990OTDestinosDesc = BC001412_n990OTDestinosDesc[0];
				A1tbCountry = BC001412_A1tbCountry[0];
				A989OTDestinosID = BC001412_A989OTDestinosID[0];
				n989OTDestinosID = BC001412_n989OTDestinosID[0];
			}
		}

		/// <summary>
		/// Advances cursor 10 and reloads through ScanKeyLoad1490; RcdFound90 stays 0 when no
		/// further row comes back.
		/// </summary>
		protected void ScanKeyNext1490( )
		{
			pr_default.readNext(10);
			RcdFound90 = 0;
			ScanKeyLoad1490( ) ;
		}

		/// <summary>
		/// Loads under DSP and restores the caller's mode afterwards.
		/// </summary>
		protected void ScanKeyLoad1490( )
		{
			sMode90 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound90 = 1;
				A983TipoOTCodigo = BC001412_A983TipoOTCodigo[0];
				A984TipoOTNombreOrigen = BC001412_A984TipoOTNombreOrigen[0];
				n984TipoOTNombreOrigen = BC001412_n984TipoOTNombreOrigen[0];
				A990OTDestinosDesc = BC001412_A990OTDestinosDesc[0];
				n990OTDestinosDesc = BC001412_n990OTDestinosDesc[0];
				A1tbCountry = BC001412_A1tbCountry[0];
				A989OTDestinosID = BC001412_A989OTDestinosID[0];
				n989OTDestinosID = BC001412_n989OTDestinosID[0];
			}
			Gx_mode = sMode90;
		}

		protected void ScanKeyEnd1490( )
		{
			pr_default.close(10);
		}

		protected void AfterConfirm1490( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1490( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1490( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1490( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1490( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1490( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1490( )
		{
		}

		protected void send_integrity_lvl_hashes1490( )
		{
		}

		/// <summary>
		/// Writes the component's fields into the attached object.
		/// </summary>
		protected void AddRow1490( )
		{
			VarsToRow90( bcTiposOT) ;
		}

		/// <summary>
		/// Reads the attached object into the component's fields.
		/// </summary>
		protected void ReadRow1490( )
		{
			RowToVars90( bcTiposOT, 1) ;
		}

		/// <summary>
		/// Clears non-key values and null flags, and also the origin name and destination id
		/// snapshots, so a later concurrency comparison starts from empty values. The description
		/// snapshot is left as it was.
		/// </summary>
		protected void InitializeNonKey1490( )
		{
			A984TipoOTNombreOrigen = "";
			n984TipoOTNombreOrigen = false;
			A989OTDestinosID = 0;
			n989OTDestinosID = false;
			A990OTDestinosDesc = "";
			n990OTDestinosDesc = false;
			Z984TipoOTNombreOrigen = "";
			Z989OTDestinosID = 0;
		}

		/// <summary>
		/// Resets the key to country "CL" and code 0 before clearing the rest.
		/// </summary>
		protected void InitAll1490( )
		{
			A1tbCountry = "CL";
			A983TipoOTCodigo = 0;
			InitializeNonKey1490( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Exact comparison against Gx_mode; an empty mode matches none of the four predicates.
		/// </summary>
		protected bool IsIns( )
		{
			if (StringUtil.StrCmp(Gx_mode,"INS") == 0 )
			{
				return true  ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if (StringUtil.StrCmp(Gx_mode,"DLT") == 0 )
			{
				return true  ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if (StringUtil.StrCmp(Gx_mode,"UPD") == 0 )
			{
				return true  ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if (StringUtil.StrCmp(Gx_mode,"DSP") == 0 )
			{
				return true  ;
			}
			return false ;
		}

		/// <summary>
		/// Copies current values, Z snapshots and null flags; each flag becomes a short, 1 for true
		/// and 0 for false.
		/// </summary>
		public  void VarsToRow90( SdtTiposOT obj90 )
		{
			obj90.gxTpr_Mode = Gx_mode;
			obj90.gxTpr_Tipootnombreorigen = A984TipoOTNombreOrigen;
			obj90.gxTpr_Otdestinosid = A989OTDestinosID;
			obj90.gxTpr_Otdestinosdesc = A990OTDestinosDesc;
			obj90.gxTpr_Tbcountry = A1tbCountry;
			obj90.gxTpr_Tipootcodigo = A983TipoOTCodigo;
			obj90.gxTpr_Tbcountry_Z = Z1tbCountry;
			obj90.gxTpr_Tipootcodigo_Z = Z983TipoOTCodigo;
			obj90.gxTpr_Tipootnombreorigen_Z = Z984TipoOTNombreOrigen;
			obj90.gxTpr_Otdestinosid_Z = Z989OTDestinosID;
			obj90.gxTpr_Otdestinosdesc_Z = Z990OTDestinosDesc;
			obj90.gxTpr_Tipootnombreorigen_N = (short)(Convert.ToInt16(n984TipoOTNombreOrigen));
			obj90.gxTpr_Otdestinosid_N = (short)(Convert.ToInt16(n989OTDestinosID));
			obj90.gxTpr_Otdestinosdesc_N = (short)(Convert.ToInt16(n990OTDestinosDesc));
			obj90.gxTpr_Mode = Gx_mode;
			return  ;
		}

		public  void KeyVarsToRow90( SdtTiposOT obj90 )
		{
			obj90.gxTpr_Tbcountry = A1tbCountry;
			obj90.gxTpr_Tipootcodigo = A983TipoOTCodigo;
			return  ;
		}

		/// <summary>
		/// forceLoad is not read here. The null flags are first set to false and then overwritten
		/// from the object's _N values, where any non-zero short means true.
		/// </summary>
		public  void RowToVars90( SdtTiposOT obj90 ,
		                          int forceLoad )
		{
			Gx_mode = obj90.gxTpr_Mode;
			A984TipoOTNombreOrigen = obj90.gxTpr_Tipootnombreorigen;
			n984TipoOTNombreOrigen = false;
			A989OTDestinosID = obj90.gxTpr_Otdestinosid;
			n989OTDestinosID = false;
			A990OTDestinosDesc = obj90.gxTpr_Otdestinosdesc;
			n990OTDestinosDesc = false;
			A1tbCountry = obj90.gxTpr_Tbcountry;
			A983TipoOTCodigo = obj90.gxTpr_Tipootcodigo;
			Z1tbCountry = obj90.gxTpr_Tbcountry_Z;
			Z983TipoOTCodigo = obj90.gxTpr_Tipootcodigo_Z;
			Z984TipoOTNombreOrigen = obj90.gxTpr_Tipootnombreorigen_Z;
			Z989OTDestinosID = obj90.gxTpr_Otdestinosid_Z;
			Z990OTDestinosDesc = obj90.gxTpr_Otdestinosdesc_Z;
			n984TipoOTNombreOrigen = (bool)(Convert.ToBoolean(obj90.gxTpr_Tipootnombreorigen_N));
			n989OTDestinosID = (bool)(Convert.ToBoolean(obj90.gxTpr_Otdestinosid_N));
			n990OTDestinosDesc = (bool)(Convert.ToBoolean(obj90.gxTpr_Otdestinosdesc_N));
			Gx_mode = obj90.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// obj[0] must hold a string country and obj[1] a boxed short code, because the casts unbox
		/// and a boxed int would throw InvalidCastException. Messages go to LclMsgLst while the
		/// load runs.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1tbCountry = (string)getParm(obj,0);
			A983TipoOTCodigo = (short)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1490( ) ;
			ScanKeyStart1490( ) ;
			// A missing key selects INS but is still reported below as PrimaryKeyNotFound with
			// AnyError 1.
			if ( RcdFound90 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1tbCountry = A1tbCountry;
				Z983TipoOTCodigo = A983TipoOTCodigo;
			}
			// Runs even when nothing was found, so the Z fields then mirror the cleared values.
			ZM1490( -4) ;
			OnLoadActions1490( ) ;
			AddRow1490( ) ;
			ScanKeyEnd1490( ) ;
			if ( RcdFound90 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, but takes the key from the attached object instead of a parameter
		/// array.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars90( bcTiposOT, 0) ;
			ScanKeyStart1490( ) ;
			if ( RcdFound90 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1tbCountry = A1tbCountry;
				Z983TipoOTCodigo = A983TipoOTCodigo;
			}
			ZM1490( -4) ;
			OnLoadActions1490( ) ;
			AddRow1490( ) ;
			ScanKeyEnd1490( ) ;
			if ( RcdFound90 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides the real operation from mode, existence and key change. INS always inserts. For
		/// an existing row, a key that differs from Z is restored and rejected; otherwise the row
		/// is deleted or updated. For a missing row, a delete is rejected and a changed key inserts
		/// unless the mode is UPD. An unchanged key in UPD reports the record as deleted; any other
		/// mode inserts.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1490( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1490( ) ;
			}
			else
			{
				if ( RcdFound90 == 1 )
				{
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A983TipoOTCodigo != Z983TipoOTCodigo ) )
					{
						A1tbCountry = Z1tbCountry;
						A983TipoOTCodigo = Z983TipoOTCodigo;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// The AfterTrn at the end also runs after a delete, but trnEnded has
							// already been reset here, so that second call only clears the message
							// text.
							AfterTrn( ) ;
						}
						else
						{
							/* Update record */
							Gx_mode = "UPD";
							Update1490( ) ;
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
						if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A983TipoOTCodigo != Z983TipoOTCodigo ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1490( ) ;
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
								Insert1490( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Full round trip: object to fields, SaveImpl, fields back to the object, with messages
		/// collected in LclMsgLst.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars90( bcTiposOT, 1) ;
			SaveImpl( ) ;
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts whatever the object's mode is, and returns true only when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars90( bcTiposOT, 1) ;
			Gx_mode = "INS";
			Insert1490( ) ;
			AfterTrn( ) ;
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// UPD goes through SaveImpl. Otherwise it loads the stored row into a fresh SdtTiposOT
		/// with its own transaction, copies the changed fields from bcTiposOT, saves it, then
		/// adopts that transaction's messages, error count and mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTiposOT auxBC = new SdtTiposOT(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load( A1tbCountry, A983TipoOTCodigo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTiposOT);
					auxBC.Save();
				}
				LclMsgLst = auxTrn.GetMessages();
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
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars90( bcTiposOT, 1) ;
			UpdateImpl( ) ;
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Only when message item 1 carries the code DuplicatePrimaryKey are
		/// the errors cleared and an update tried; any other insert error is returned as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars90( bcTiposOT, 1) ;
			Gx_mode = "INS";
			Insert1490( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl();
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Dry run of SaveImpl's decisions using the check methods. An existing row in INS is
		/// reported here as DuplicatePrimaryKey. Afterwards cursors 1 and 9 are closed and the data
		/// stores rolled back, so nothing from the check is kept.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars90( bcTiposOT, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1490( ) ;
			if ( RcdFound90 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A983TipoOTCodigo != Z983TipoOTCodigo ) )
					{
						A1tbCountry = Z1tbCountry;
						A983TipoOTCodigo = Z983TipoOTCodigo;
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
				if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A983TipoOTCodigo != Z983TipoOTCodigo ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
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
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(1);
			pr_default.close(9);
			context.RollbackDataStores( "tiposot_bc",pr_default);
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return (int)(1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The attached object's mode wins and overwrites Gx_mode.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTiposOT.gxTpr_Mode;
			return (string)(Gx_mode) ;
		}

		/// <summary>
		/// Keeps this component's mode and the object's mode equal.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTiposOT.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Attaches a different object, or keeps the current one. A blank mode becomes INS in both
		/// cases. With sdtToBc 1 the component's fields are written into the new object; any other
		/// value loads the fields from it.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( (object)sdt != (object)bcTiposOT )
			{
				bcTiposOT = (SdtTiposOT)(sdt);
				if ( StringUtil.StrCmp(bcTiposOT.gxTpr_Mode, "") == 0 )
				{
					bcTiposOT.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow90( bcTiposOT) ;
				}
				else
				{
					RowToVars90( bcTiposOT, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTiposOT.gxTpr_Mode, "") == 0 )
				{
					bcTiposOT.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars90( bcTiposOT, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true ;
		}

		public SdtTiposOT TiposOT_BC
		{
			get {
				return bcTiposOT ;
			}

		}

		/// <summary>
		/// Integrated security is enabled at the high level; execute permission is checked against
		/// the tiposot_Execute prefix.
		/// </summary>
		override protected bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}

		}

		override protected GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}

		}

		override protected string ExecutePermissionPrefix
		{
			get {
				return "tiposot_Execute" ;
			}

		}

		/// <summary>
		/// Only builds state; no request processing happens in this handler.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes cursors 1 and 9. Connections are closed only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(9);
		}

		/// <summary>
		/// Allocates a one-element result buffer for every column each cursor returns. The position
		/// of each entry in pr_default's array matches the cursor number passed to execute.
		/// Positions 6, 7 and 8 (insert, update, delete) return nothing and get empty entries.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z1tbCountry = "";
			A1tbCountry = "";
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV12TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV13WebSession = context.GetSession();
			AV16Pgmname = "";
			AV15TrnContextAtt = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute(context);
			Z984TipoOTNombreOrigen = "";
			A984TipoOTNombreOrigen = "";
			Z990OTDestinosDesc = "";
			A990OTDestinosDesc = "";
			BC00145_A983TipoOTCodigo = new short[1] ;
			BC00145_A984TipoOTNombreOrigen = new string[] {""} ;
			BC00145_n984TipoOTNombreOrigen = new bool[] {false} ;
			BC00145_A990OTDestinosDesc = new string[] {""} ;
			BC00145_n990OTDestinosDesc = new bool[] {false} ;
			BC00145_A1tbCountry = new string[] {""} ;
			BC00145_A989OTDestinosID = new short[1] ;
			BC00145_n989OTDestinosID = new bool[] {false} ;
			BC00144_A990OTDestinosDesc = new string[] {""} ;
			BC00144_n990OTDestinosDesc = new bool[] {false} ;
			BC00146_A984TipoOTNombreOrigen = new string[] {""} ;
			BC00146_n984TipoOTNombreOrigen = new bool[] {false} ;
			BC00147_A1tbCountry = new string[] {""} ;
			BC00147_A983TipoOTCodigo = new short[1] ;
			BC00143_A983TipoOTCodigo = new short[1] ;
			BC00143_A984TipoOTNombreOrigen = new string[] {""} ;
			BC00143_n984TipoOTNombreOrigen = new bool[] {false} ;
			BC00143_A1tbCountry = new string[] {""} ;
			BC00143_A989OTDestinosID = new short[1] ;
			BC00143_n989OTDestinosID = new bool[] {false} ;
			sMode90 = "";
			BC00142_A983TipoOTCodigo = new short[1] ;
			BC00142_A984TipoOTNombreOrigen = new string[] {""} ;
			BC00142_n984TipoOTNombreOrigen = new bool[] {false} ;
			BC00142_A1tbCountry = new string[] {""} ;
			BC00142_A989OTDestinosID = new short[1] ;
			BC00142_n989OTDestinosID = new bool[] {false} ;
			BC001411_A990OTDestinosDesc = new string[] {""} ;
			BC001411_n990OTDestinosDesc = new bool[] {false} ;
			BC001412_A983TipoOTCodigo = new short[1] ;
			BC001412_A984TipoOTNombreOrigen = new string[] {""} ;
			BC001412_n984TipoOTNombreOrigen = new bool[] {false} ;
			BC001412_A990OTDestinosDesc = new string[] {""} ;
			BC001412_n990OTDestinosDesc = new bool[] {false} ;
			BC001412_A1tbCountry = new string[] {""} ;
			BC001412_A989OTDestinosID = new short[1] ;
			BC001412_n989OTDestinosID = new bool[] {false} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// These four providers are created with no cursors.
			pr_sytavia = new DataStoreProvider( context, new tiposot_bc__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider( context, new tiposot_bc__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider( context, new tiposot_bc__acta(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider( context, new tiposot_bc__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider( context, new tiposot_bc__default(),
				new Object[][] {
					new Object[] {
					BC00142_A983TipoOTCodigo, BC00142_A984TipoOTNombreOrigen, BC00142_n984TipoOTNombreOrigen, BC00142_A1tbCountry, BC00142_A989OTDestinosID, BC00142_n989OTDestinosID
					}
					, new Object[] {
					BC00143_A983TipoOTCodigo, BC00143_A984TipoOTNombreOrigen, BC00143_n984TipoOTNombreOrigen, BC00143_A1tbCountry, BC00143_A989OTDestinosID, BC00143_n989OTDestinosID
					}
					, new Object[] {
					BC00144_A990OTDestinosDesc, BC00144_n990OTDestinosDesc
					}
					, new Object[] {
					BC00145_A983TipoOTCodigo, BC00145_A984TipoOTNombreOrigen, BC00145_n984TipoOTNombreOrigen, BC00145_A990OTDestinosDesc, BC00145_n990OTDestinosDesc, BC00145_A1tbCountry, BC00145_A989OTDestinosID, BC00145_n989OTDestinosID
					}
					, new Object[] {
					BC00146_A984TipoOTNombreOrigen, BC00146_n984TipoOTNombreOrigen
					}
					, new Object[] {
					BC00147_A1tbCountry, BC00147_A983TipoOTCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001411_A990OTDestinosDesc, BC001411_n990OTDestinosDesc
					}
					, new Object[] {
					BC001412_A983TipoOTCodigo, BC001412_A984TipoOTNombreOrigen, BC001412_n984TipoOTNombreOrigen, BC001412_A990OTDestinosDesc, BC001412_n990OTDestinosDesc, BC001412_A1tbCountry, BC001412_A989OTDestinosID, BC001412_n989OTDestinosID
					}
				}
			);
			// Country is set to "CL" in both A and Z, so with code and its snapshot both 0,
			// SaveImpl sees the key as unchanged on a fresh component.
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
			AV16Pgmname = "TiposOT_BC";
			INITTRN( ) ;
			/* Execute user event: E12142 */
			E12142 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Explicit interface property, so IGxSilentTrn callers can swap the context the component
		/// uses.
		/// </summary>
		GeneXus.Application.IGxContext IGxSilentTrn.context
		{
			get
			{
				return context ;
			}

			set
			{
				context = value ;
			}

		}

		/// <summary>
		/// 1 once CONFIRM_140 passed; reset after check-only runs.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 or 1; every pipeline step tests it before continuing, and Errors reports it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short Z983TipoOTCodigo ;
		private short A983TipoOTCodigo ;
		private short AV14Insert_OTDestinosID ;
		private short GX_JID ;
		private short Z989OTDestinosID ;
		private short A989OTDestinosID ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last key lookup or load found the row, 0 otherwise.
		/// </summary>
		private short RcdFound90 ;
		private short nIsDirty_90 ;
		/// <summary>
		/// Set by EndLevel1490 on success and consumed by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private int AV17GXV1 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// One of INS, UPD, DLT or DSP, and it selects every branch above.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Z fields hold the last read or confirmed values, used to detect key changes and
		/// concurrent edits.
		/// </summary>
		private string Z1tbCountry ;
		private string A1tbCountry ;
		private string AV16Pgmname ;
		private string sMode90 ;
		private bool returnInSub ;
		/// <summary>
		/// Null flags sent to and read from the cursors alongside each nullable column.
		/// </summary>
		private bool n984TipoOTNombreOrigen ;
		private bool n990OTDestinosDesc ;
		private bool n989OTDestinosID ;
		private bool mustCommit;
		private string Z984TipoOTNombreOrigen ;
		private string A984TipoOTNombreOrigen ;
		private string Z990OTDestinosDesc ;
		private string A990OTDestinosDesc ;
		private GeneXus.Http.IGxSession AV13WebSession ;
		/// <summary>
		/// The attached object that every public operation reads from and writes back to.
		/// </summary>
		private SdtTiposOT bcTiposOT ;
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsAzure ;
		private GeneXus.Data.IGxDataStore dsActa ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-row result buffers filled by pr_default for the cursor named in each field's
		/// prefix.
		/// </summary>
		private short[] BC00145_A983TipoOTCodigo ;
		private string[] BC00145_A984TipoOTNombreOrigen ;
		private bool[] BC00145_n984TipoOTNombreOrigen ;
		private string[] BC00145_A990OTDestinosDesc ;
		private bool[] BC00145_n990OTDestinosDesc ;
		private string[] BC00145_A1tbCountry ;
		private short[] BC00145_A989OTDestinosID ;
		private bool[] BC00145_n989OTDestinosID ;
		private string[] BC00144_A990OTDestinosDesc ;
		private bool[] BC00144_n990OTDestinosDesc ;
		private string[] BC00146_A984TipoOTNombreOrigen ;
		private bool[] BC00146_n984TipoOTNombreOrigen ;
		private string[] BC00147_A1tbCountry ;
		private short[] BC00147_A983TipoOTCodigo ;
		private short[] BC00143_A983TipoOTCodigo ;
		private string[] BC00143_A984TipoOTNombreOrigen ;
		private bool[] BC00143_n984TipoOTNombreOrigen ;
		private string[] BC00143_A1tbCountry ;
		private short[] BC00143_A989OTDestinosID ;
		private bool[] BC00143_n989OTDestinosID ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		private short[] BC00142_A983TipoOTCodigo ;
		private string[] BC00142_A984TipoOTNombreOrigen ;
		private bool[] BC00142_n984TipoOTNombreOrigen ;
		private string[] BC00142_A1tbCountry ;
		private short[] BC00142_A989OTDestinosID ;
		private bool[] BC00142_n989OTDestinosID ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV12TrnContext ;
		private string[] BC001411_A990OTDestinosDesc ;
		private bool[] BC001411_n990OTDestinosDesc ;
		private short[] BC001412_A983TipoOTCodigo ;
		private string[] BC001412_A984TipoOTNombreOrigen ;
		private bool[] BC001412_n984TipoOTNombreOrigen ;
		private string[] BC001412_A990OTDestinosDesc ;
		private bool[] BC001412_n990OTDestinosDesc ;
		private string[] BC001412_A1tbCountry ;
		private short[] BC001412_A989OTDestinosID ;
		private bool[] BC001412_n989OTDestinosID ;
		/// <summary>
		/// Holds the caller's message list while LclMsgLst collects this component's messages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute AV15TrnContextAtt ;
	}

}
