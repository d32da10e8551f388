/*
 * Provides a silent (no screen) business component for the TiposOT record, whose key is the pair
 * tbCountry plus TipoOTCodigo. Public entry points such as Load, Save, Insert, Update,
 * InsertOrUpdate and Check each start from the bound SdtTiposOT. They copy it into the A-prefixed
 * working fields, run one fixed pipeline (key lookup, validation, optimistic concurrency check,
 * cursor write, end of level) and copy the fields back. The pipeline decides whether to insert,
 * update or delete from the shared Gx_mode string and from the stored Z-prefixed values. Database
 * work goes through pr_default cursors, where each execute index fills a fixed set of output
 * arrays declared in initialize. Messages are gathered in a local list that is swapped into the
 * context for the duration of each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Runs as an HTTP handler and also as an IGxSilentTrn, so it can be driven in code through its
	/// bound SDT rather than a web form.
	/// </summary>
	public class tiposot_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Standalone use: builds a fresh context and loads its data stores. IsMain is true, so
		/// cleanup also closes the context's connections.
		/// </summary>
		public tiposot_bc()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Shared-context use: reuses the caller's context and data stores. IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public tiposot_bc(IGxContext context)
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
		/// Prepares a new row with default values. It reads the SDT, resets non-key fields, applies
		/// the "CL" country default through standaloneModal, writes the result back to the SDT, and
		/// then forces INS mode.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1490( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1490( ) ;
			standaloneModal( ) ;
			AddRow1490( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Post-commit bookkeeping, run only when EndLevel1490 has set trnEnded. It emits the
		/// success message, runs the after-transaction event and re-applies the defaults.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					base.GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E11142 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After a successful insert, the new key is copied into the Z fields and the mode
				// becomes UPD. A second Save on the same SDT then updates that row instead of
				// inserting it again.
				if ( IsIns( ) )
				{
					Z1tbCountry = A1tbCountry;
					Z983TipoOTCodigo = A983TipoOTCodigo;
					SetMode( "UPD");
				}
			}
			// The message text is cleared even when no transaction ended, so an old success text
			// never leaks into a later call.
			endTrnMsgTxt = "";
		}

		public override String ToString()
		{
			return "";
		}

		GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
			get { return context; }
			set { context = value; }
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return  null ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only pass shared by the *_Check methods. A delete runs only the delete
		/// controls. Insert and update run the foreign-key and uniqueness checks of
		/// CheckExtendedTable1490. IsConfirmed becomes 1 only when no error was raised.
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
						// Snapshots the looked-up destination description into its Z field once
						// the extended checks pass.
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
		/// Start event. It loads the WWP context and reads the serialized transaction context from
		/// the web session. Only when that context names this program and the mode is INS does it
		/// scan the attributes for an OTDestinosID value to preset.
		/// </summary>
		protected void E12142( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			AV12TrnContext.FromXml(AV13WebSession.Get("TrnContext"), null, "", "");
			if ( ( StringUtil.StrCmp(AV12TrnContext.gxTpr_Transactionname, AV16Pgmname) == 0 ) )
			{
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					AV17GXV1 = 1;
					// The attribute collection is walked with 1-based indexes, from 1 up to and
					// including Count.
					while ( AV17GXV1 <= AV12TrnContext.gxTpr_Attributes.Count )
					{
						AV15TrnContextAtt = ((GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute)AV12TrnContext.gxTpr_Attributes.Item(AV17GXV1));
						if ( ( StringUtil.StrCmp(AV15TrnContextAtt.gxTpr_Attributename, "OTDestinosID") == 0 ) )
						{
							// The attribute value is a string, parsed with "." as the decimal
							// separator and narrowed to short.
							AV14Insert_OTDestinosID = (short)(NumberUtil.Val( AV15TrnContextAtt.gxTpr_Attributevalue, "."));
						}
						AV17GXV1 = (int)(AV17GXV1+1);
					}
				}
			}
		}

		protected void E11142( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies working values into the Z snapshot, selected by GX_JID. 4 copies the origin name
		/// and destination id, 6 copies the destination description, 0 copies all three, and -4
		/// copies every field including the key. For example, ZM1490(6) touches only
		/// Z990OTDestinosDesc.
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

		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AV16Pgmname = "TiposOT_BC";
		}

		/// <summary>
		/// Defaults the country to "CL" only when inserting, the country is blank and Gx_BScreen is
		/// 0. A country supplied by the caller is kept.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
			{
				A1tbCountry = "CL";
			}
		}

		/// <summary>
		/// Reads the full row, including the joined destination description, via cursor 3. When a
		/// row exists it refreshes every Z field with ZM1490(-4). Status 101 is treated as no row,
		/// and the current fields are then left unchanged.
		/// </summary>
		protected void Load1490( )
		{
			pr_default.execute(3, new Object[] {A1tbCountry, A983TipoOTCodigo});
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
		/// Checks references and uniqueness before a write and sets AnyError on failure. It also
		/// fills A990OTDestinosDesc from the destination lookup.
		/// </summary>
		protected void CheckExtendedTable1490( )
		{
			nIsDirty_90 = 0;
			standaloneModal( ) ;
			/* Using cursor BC00144 */
			pr_default.execute(2, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
			// An unmatched destination is reported only when both the country is non-blank and
			// OTDestinosID is non-zero. An id of 0 therefore passes with no destination.
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( A989OTDestinosID != 0 ) )
				{
					base.GX_msglist.addItem("No existe 'Tipos OTDestinos'.", "ForeignKeyNotFound", 1, "OTDESTINOSID");
					AnyError = 1;
				}
			}
			A990OTDestinosDesc = BC00144_A990OTDestinosDesc[0];
			n990OTDestinosDesc = BC00144_n990OTDestinosDesc[0];
			pr_default.close(2);
			/* Using cursor BC00146 */
			pr_default.execute(4, new Object[] {n984TipoOTNombreOrigen, A984TipoOTNombreOrigen, A1tbCountry, A983TipoOTCodigo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				base.GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Origen"}), 1, "");
				AnyError = 1;
			}
			pr_default.close(4);
		}

		protected void CloseExtendedTableCursors1490( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Sets RcdFound90 to 1 when a row with the current key exists and 0 otherwise. It loads no
		/// other columns, and the cursor is closed at once.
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
		/// Loads the stored row for the current key into the working fields and sets Z1tbCountry
		/// and Z983TipoOTCodigo. Load1490 then runs ZM1490(-4), so the Z fields end up holding the
		/// stored values that later concurrency checks compare against.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00143 */
			pr_default.execute(1, new Object[] {A1tbCountry, A983TipoOTCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Runs before the A fields are overwritten, so it snapshots the values held before
				// the read. Load1490 below replaces them with the stored ones.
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
				// The mode is switched to DSP only while defaults and the load run, which stops
				// standaloneModal from applying the insert default. The caller's mode is then
				// restored.
				sMode90 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1490( ) ;
				// If loading failed, the row is treated as not found and non-key fields are
				// blanked, so stale data is not reported.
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
		/// Chooses INS when the key is absent and UPD when it exists, then loads the row under that
		/// mode.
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
		/// Runs the confirm checks, then resets IsConfirmed to 0 so that a Check call never leaves
		/// the component marked as confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_140( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Updates use the same checks as inserts, and CONFIRM_140 branches on Gx_mode internally.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped on insert. It re-reads the row with cursor 0 and compares it with the Z
		/// snapshot. Status 103 yields RecordIsLocked. A missing row, or a stored origin name or
		/// destination id that differs from Z, yields RecordWasChanged. For example, if
		/// Z989OTDestinosID is 5 but the stored value is now 7, the update is refused.
		/// </summary>
		protected void CheckOptimisticConcurrency1490( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00142 */
				pr_default.execute(0, new Object[] {A1tbCountry, A983TipoOTCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					base.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TiposOT"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z984TipoOTNombreOrigen, BC00142_A984TipoOTNombreOrigen[0]) != 0 ) || ( Z989OTDestinosID != BC00142_A989OTDestinosID[0] ) )
				{
					base.GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TiposOT"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Runs the insert pipeline: before-validate, extended checks, Z snapshot, concurrency, the
		/// rule hooks, and then the insert through cursor 6. Each step runs only while AnyError is
		/// still 0. EndLevel1490 runs whenever validation passed, and cursor 2 is closed in every
		/// case.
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
							/* Using cursor BC00148 */
							pr_default.execute(6, new Object[] {A983TipoOTCodigo, n984TipoOTNombreOrigen, A984TipoOTNombreOrigen, A1tbCountry, n989OTDestinosID, A989OTDestinosID});
							pr_default.close(6);
							// The TiposOT cache entry is marked as updated right after the write,
							// before the status is examined.
							dsDefault.SmartCacheProvider.SetUpdated("TiposOT");
							// Status 1 is reported with the DuplicatePrimaryKey code.
							// InsertOrUpdate depends on that exact code to fall back to an update.
							if ( (pr_default.getStatus(6) == 1) )
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
								}
							}
						}
						else
						{
							base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is reloaded so that the
					// fields reflect the current data.
					Load1490( ) ;
				}
				EndLevel1490( ) ;
			}
			CloseExtendedTableCursors1490( ) ;
		}

		/// <summary>
		/// Same pipeline as Insert1490, but without the Z snapshot, which must already hold the
		/// stored values from a prior load. It writes through cursor 7 and treats status 103 as a
		/// lock.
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
							/* Using cursor BC00149 */
							pr_default.execute(7, new Object[] {n984TipoOTNombreOrigen, A984TipoOTNombreOrigen, n989OTDestinosID, A989OTDestinosID, A1tbCountry, A983TipoOTCodigo});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("TiposOT");
							if ( (pr_default.getStatus(7) == 103) )
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TiposOT"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1490( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the updated row so that the working and Z fields
									// match the stored data before the success message is set.
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
								}
							}
							else
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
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
		/// Forces DLT mode, checks concurrency, reads the destination description, runs the hooks
		/// and deletes through cursor 8. Unlike insert and update, there is no extended-table
		/// validation.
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
						/* Using cursor BC001410 */
						pr_default.execute(8, new Object[] {A1tbCountry, A983TipoOTCodigo});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("TiposOT");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
								endTrnMsgCod = "SuccessfullyDeleted";
							}
						}
						else
						{
							base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel1490 always runs in DLT mode here, so its non-insert cursor close happens.
			// The previous mode is then restored.
			sMode90 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1490( ) ;
			Gx_mode = sMode90;
		}

		/// <summary>
		/// Refreshes the joined destination description via cursor 9 before a delete or delete
		/// check. It adds no error of its own.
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
		/// Closes the concurrency cursor for non-inserts. It sets trnEnded only when AnyError is 0
		/// and always clears IsModified. On error it blanks the redirect location and return flag
		/// of the context.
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
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = (short)(0);
			}
		}

		/// <summary>
		/// Opens cursor 10 on the current key and copies the first row, if any, into the working
		/// fields, setting RcdFound90 to match. The cursor stays open until ScanKeyEnd1490.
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
		/// Advances cursor 10 and reloads through ScanKeyLoad1490, which resets RcdFound90 to 0
		/// when no further row exists.
		/// </summary>
		protected void ScanKeyNext1490( )
		{
			pr_default.readNext(10);
			RcdFound90 = 0;
			ScanKeyLoad1490( ) ;
		}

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
		/// Copies the working fields into the bound SDT.
		/// </summary>
		protected void AddRow1490( )
		{
			VarsToRow90( bcTiposOT) ;
		}

		/// <summary>
		/// Copies the bound SDT into the working fields, mode included.
		/// </summary>
		protected void ReadRow1490( )
		{
			RowToVars90( bcTiposOT, 1) ;
		}

		/// <summary>
		/// Blanks the non-key fields, their null flags and their Z values, while the key fields
		/// stay as they are.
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
		/// Resets the key as well as the non-key fields, using the same "CL" country default as
		/// standaloneModal.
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

		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Writes current values, Z values and null flags into the SDT. Each bool null flag becomes
		/// a short, 0 or 1.
		/// </summary>
		public void VarsToRow90( SdtTiposOT obj90 )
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
		}

		public void KeyVarsToRow90( SdtTiposOT obj90 )
		{
			obj90.gxTpr_Tbcountry = A1tbCountry;
			obj90.gxTpr_Tipootcodigo = A983TipoOTCodigo;
		}

		/// <summary>
		/// Reads values, Z values and mode from the SDT. The null indicators come from the short _N
		/// properties, where a non-zero value means true.
		/// </summary>
		public void RowToVars90( SdtTiposOT obj90 ,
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
		}

		/// <summary>
		/// Loads by an explicit key array, with element 0 as the country string and element 1 as
		/// the code short. The result goes into the SDT in UPD mode when found. Otherwise the mode
		/// is INS and a PrimaryKeyNotFound error is recorded.
		/// </summary>
		public void LoadKey(Object[] obj)
		{
			// Messages are redirected to the local list for this call, and the caller's list is
			// restored at the end.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1tbCountry = (string)getParm(obj,0);
			A983TipoOTCodigo = (short)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1490( ) ;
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
				base.GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, but takes the key from the bound SDT. The context list is cleared
		/// before the swap, so the caller's list is emptied here.
		/// </summary>
		public void Load()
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
				base.GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides the operation from Gx_mode, whether the key exists and whether the key changed
		/// against Z. For example, in UPD mode with an existing row but a changed code, the key is
		/// reverted to the Z values and CandidateKeyNotFound is raised. With no row and an
		/// unchanged key, UPD reports the record as deleted, while any other mode inserts.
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
						base.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						// A delete runs AfterTrn here and again at the end of SaveImpl. The second
						// call does nothing, because the first has already cleared trnEnded.
						delete();
						AfterTrn( ) ;
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						Update1490( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						base.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// The key differs from the loaded one and no row has that key. In UPD mode
						// this is refused, and otherwise the row is inserted under the new key.
						if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A983TipoOTCodigo != Z983TipoOTCodigo ) )
						{
							if ( IsUpd( ) )
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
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
							if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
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
		/// Entry point that saves according to the mode carried by the SDT, then writes the
		/// outcome, including the final mode and Z values, back to the SDT.
		/// </summary>
		public void Save()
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
		/// Always attempts an insert, whatever mode the SDT carries. It returns true only when
		/// AnyError is 0.
		/// </summary>
		public bool Insert()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars90( bcTiposOT, 1) ;
			Gx_mode = "INS";
			Insert1490( ) ;
			AfterTrn();
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode it saves directly. In any other mode, a second component loads the stored
		/// row by the current key, takes the changed fields of the bound SDT through UpdateDirties
		/// and saves. Its messages, error state and mode are then taken over by this instance.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTiposOT auxBC = new SdtTiposOT(context);
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A1tbCountry, A983TipoOTCodigo);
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

		/// <summary>
		/// Entry point for an update. It returns true only when AnyError is 0 after UpdateImpl.
		/// </summary>
		public bool Update()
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
		/// Tries an insert first. When the message list's item 1 carries DuplicatePrimaryKey, which
		/// Insert1490 adds on insert status 1, the errors are cleared and an update is done
		/// instead. Any other insert error is returned as is.
		/// </summary>
		public bool InsertOrUpdate()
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
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn();
			}
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Dry run of SaveImpl's decision table that calls only the *_Check validations, so nothing
		/// is written. Duplicate-key and key-change cases are reported with the DuplicatePrimaryKey
		/// code.
		/// </summary>
		public void Check()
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
					base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A983TipoOTCodigo != Z983TipoOTCodigo ) )
				{
					A1tbCountry = Z1tbCountry;
					A983TipoOTCodigo = Z983TipoOTCodigo;
					base.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check();
				}
				else
				{
					Gx_mode = "UPD";
					update_Check();
				}
			}
			else
			{
				if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A983TipoOTCodigo != Z983TipoOTCodigo ) )
				{
					Gx_mode = "INS";
					insert_Check();
				}
				else
				{
					if ( IsUpd( ) )
					{
						base.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check();
					}
				}
			}
			pr_default.close(1);
			pr_default.close(9);
			// Rolls back the data stores after the dry run, so that no cursor work done by the
			// checks persists.
			context.RollbackDataStores( "tiposot_bc",pr_default);
			VarsToRow90( bcTiposOT) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1.
		/// </summary>
		public int Errors()
		{
			if ( AnyError == 0 )
				return 0;
			return 1;
		}

		public GeneXus.Application.msglist GetMessages()
		{
			return LclMsgLst;
		}

		/// <summary>
		/// Takes the mode from the SDT rather than from the working field, and also overwrites
		/// Gx_mode with it.
		/// </summary>
		public String GetMode()
		{
			Gx_mode = bcTiposOT.gxTpr_Mode;
			return Gx_mode;
		}

		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			bcTiposOT.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new SDT, or re-binds the same one, and defaults a blank mode to INS. With
		/// sdtToBc equal to 1 the current fields are pushed into the SDT, and otherwise the fields
		/// are loaded from it.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcTiposOT )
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

		/// <summary>
		/// Only sets the mustCommit flag.
		/// </summary>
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

		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}

		}

		/// <summary>
		/// Handler execution requires integrated security at the high level, with permission checks
		/// using the tiposot_Execute prefix.
		/// </summary>
		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}

		}

		protected override string ExecutePermissionPrefix
		{
			get {
				return "tiposot_Execute" ;
			}

		}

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
		/// Flushes output and closes cursors 1 and 9. Connections are closed only for a standalone
		/// instance.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer() ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(9);
		}

		/// <summary>
		/// Must run before any entry point, because it creates the cursor buffers, message lists
		/// and providers that every method uses, then runs the Start event.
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
			pr_sytavia = new DataStoreProvider(context, new tiposot_bc__sytavia(),
				new Object[][]{
				}
			);
			pr_azure = new DataStoreProvider(context, new tiposot_bc__azure(),
				new Object[][]{
				}
			);
			pr_acta = new DataStoreProvider(context, new tiposot_bc__acta(),
				new Object[][]{
				}
			);
			pr_gam = new DataStoreProvider(context, new tiposot_bc__gam(),
				new Object[][]{
				}
			);
			// The outer array is positional, and execute(n) fills the arrays in slot n. For
			// example, slot 3 feeds Load1490 through the BC00145 arrays. Slots 6 to 8 are the
			// insert, update and delete cursors, which return no columns. Reordering these slots
			// would misroute every read.
			pr_default = new DataStoreProvider(context, new tiposot_bc__default(),
				new Object[][]{
					new Object[]{
					BC00142_A983TipoOTCodigo, BC00142_A984TipoOTNombreOrigen, BC00142_n984TipoOTNombreOrigen, BC00142_A1tbCountry, BC00142_A989OTDestinosID, BC00142_n989OTDestinosID
					}
					, new Object[]{
					BC00143_A983TipoOTCodigo, BC00143_A984TipoOTNombreOrigen, BC00143_n984TipoOTNombreOrigen, BC00143_A1tbCountry, BC00143_A989OTDestinosID, BC00143_n989OTDestinosID
					}
					, new Object[]{
					BC00144_A990OTDestinosDesc, BC00144_n990OTDestinosDesc
					}
					, new Object[]{
					BC00145_A983TipoOTCodigo, BC00145_A984TipoOTNombreOrigen, BC00145_n984TipoOTNombreOrigen, BC00145_A990OTDestinosDesc, BC00145_n990OTDestinosDesc, BC00145_A1tbCountry, BC00145_A989OTDestinosID, BC00145_n989OTDestinosID
					}
					, new Object[]{
					BC00146_A984TipoOTNombreOrigen, BC00146_n984TipoOTNombreOrigen
					}
					, new Object[]{
					BC00147_A1tbCountry, BC00147_A983TipoOTCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[]{
					BC001411_A990OTDestinosDesc, BC001411_n990OTDestinosDesc
					}
					, new Object[]{
					BC001412_A983TipoOTCodigo, BC001412_A984TipoOTNombreOrigen, BC001412_n984TipoOTNombreOrigen, BC001412_A990OTDestinosDesc, BC001412_n990OTDestinosDesc, BC001412_A1tbCountry, BC001412_A989OTDestinosID, BC001412_n989OTDestinosID
					}
				}
			);
			// The country and its snapshot start as "CL", so a fresh instance matches the insert
			// default.
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
			AV16Pgmname = "TiposOT_BC";
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E12142 ();
			standaloneNotModal( ) ;
		}

		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Error state shared by every step: 0 means no error, and each stage checks it before
		/// continuing.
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
		/// Set to 1 by the lookups when the current key has a stored row, and to 0 otherwise.
		/// </summary>
		private short RcdFound90 ;
		private short nIsDirty_90 ;
		/// <summary>
		/// Set by EndLevel1490 on success and consumed and cleared by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private int AV17GXV1 ;
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// Current operation: INS, UPD, DLT or DSP.
		/// </summary>
		private String Gx_mode ;
		private String endTrnMsgTxt ;
		private String endTrnMsgCod ;
		/// <summary>
		/// Z fields hold the last loaded or confirmed values, which are used to detect key changes
		/// and concurrent edits.
		/// </summary>
		private String Z1tbCountry ;
		private String A1tbCountry ;
		private String AV16Pgmname ;
		private String sMode90 ;
		private bool returnInSub ;
		/// <summary>
		/// Null indicators for the nullable columns, passed alongside their values to the write
		/// cursors.
		/// </summary>
		private bool n984TipoOTNombreOrigen ;
		private bool n990OTDestinosDesc ;
		private bool n989OTDestinosID ;
		private bool mustCommit ;
		private String Z984TipoOTNombreOrigen ;
		private String A984TipoOTNombreOrigen ;
		private String Z990OTDestinosDesc ;
		private String A990OTDestinosDesc ;
		private IGxSession AV13WebSession ;
		/// <summary>
		/// The bound SDT that entry points read from and write back to.
		/// </summary>
		private SdtTiposOT bcTiposOT ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] BC00145_A983TipoOTCodigo ;
		private String[] BC00145_A984TipoOTNombreOrigen ;
		private bool[] BC00145_n984TipoOTNombreOrigen ;
		private String[] BC00145_A990OTDestinosDesc ;
		private bool[] BC00145_n990OTDestinosDesc ;
		private String[] BC00145_A1tbCountry ;
		private short[] BC00145_A989OTDestinosID ;
		private bool[] BC00145_n989OTDestinosID ;
		private String[] BC00144_A990OTDestinosDesc ;
		private bool[] BC00144_n990OTDestinosDesc ;
		private String[] BC00146_A984TipoOTNombreOrigen ;
		private bool[] BC00146_n984TipoOTNombreOrigen ;
		private String[] BC00147_A1tbCountry ;
		private short[] BC00147_A983TipoOTCodigo ;
		private short[] BC00143_A983TipoOTCodigo ;
		private String[] BC00143_A984TipoOTNombreOrigen ;
		private bool[] BC00143_n984TipoOTNombreOrigen ;
		private String[] BC00143_A1tbCountry ;
		private short[] BC00143_A989OTDestinosID ;
		private bool[] BC00143_n989OTDestinosID ;
		private short[] BC00142_A983TipoOTCodigo ;
		private String[] BC00142_A984TipoOTNombreOrigen ;
		private bool[] BC00142_n984TipoOTNombreOrigen ;
		private String[] BC00142_A1tbCountry ;
		private short[] BC00142_A989OTDestinosID ;
		private bool[] BC00142_n989OTDestinosID ;
		private String[] BC001411_A990OTDestinosDesc ;
		private bool[] BC001411_n990OTDestinosDesc ;
		private short[] BC001412_A983TipoOTCodigo ;
		private String[] BC001412_A984TipoOTNombreOrigen ;
		private bool[] BC001412_n984TipoOTNombreOrigen ;
		private String[] BC001412_A990OTDestinosDesc ;
		private bool[] BC001412_n990OTDestinosDesc ;
		private String[] BC001412_A1tbCountry ;
		private short[] BC001412_A989OTDestinosID ;
		private bool[] BC001412_n989OTDestinosID ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst collects this component's
		/// messages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst;
		private GeneXus.Application.msglist LclMsgLst;
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV12TrnContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute AV15TrnContextAtt ;
	}

}
