/*
 * Reads and writes a calendar record together with its three child collections: work-schedule
 * rows, month/day holiday rows and dated holiday rows, all keyed by the calendar id. A caller
 * binds an SdtTWFCalendars object through SetSDT, calls Load or LoadKey to fill it from the
 * database, and calls Save, Insert, Update, InsertOrUpdate or Check to validate it and write it
 * back. Each public entry point copies the SDT into the A-prefixed fields with RowToVars69 and
 * runs the per-level Insert, Update or Delete routines against numbered cursors of pr_default. It
 * then copies the outcome back with VarsToRow69. The mode string Gx_mode (INS, UPD, DLT or DSP)
 * and the shared AnyError flag steer every step, and messages collect in LclMsgLst while the
 * context's own list is swapped out. initialize must run before any load or save, because it is
 * where pr_default and the result buffers are created.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using PelnoDor.Programs;
namespace GXflow.Programs
{
	public class twfcalendars_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// These settings are cached in static fields, so the first lookup in the process fixes
		/// them for every instance; null means the setting has not been read yet.
		/// </summary>
		private static String _GXflowDataStore = null;
		private static String _GXflowDBSchema = null;
		private static String _GXFlowDeclareRI = null;
		/// <summary>
		/// Reads the GXflowDataStore setting once and falls back to the name Default when the
		/// setting is absent. Both constructors pass the result to GetDataStore to choose
		/// dsDefault.
		/// </summary>
		private string GXflowDataStore
		{
			get { 
				if ((String)(_GXflowDataStore ) == null)
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";			
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Reads the GXflowDBSchema setting once and falls back to an empty string when it is
		/// missing.
		/// </summary>
		private string GXflowDBSchema
		{
			get { 
				if ((String)(_GXflowDBSchema ) == null)
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";			
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Reads the setting stored under the key GXflowDeclareRI, once, and falls back to an empty
		/// string when it is missing.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get { 
				if ((String)(_GXFlowDeclareRI ) == null)
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";			
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Returns the schema name followed by a dot, or an empty string when no schema is set. For
		/// example, a schema of wf gives the prefix wf. while an empty schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		/// <summary>
		/// Error flag shared by every validation and write step. It is reset to 0 at the start of
		/// each public call, and any failing step sets it to 1, which makes the later guarded steps
		/// skip their work.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Fields prefixed Z hold the values last read from the database or from the SDT's _Z
		/// properties. They are compared with the A-prefixed current values to detect a changed key
		/// in SaveImpl and Check, and a concurrent edit in the CheckOptimisticConcurrency routines.
		/// </summary>
		private short Z432WFCalId ;
		private short A432WFCalId ;
		/// <summary>
		/// For each child level (70, 71, 72), nIsMod_ holds the row's Modified flag read from the
		/// SDT, and RcdFound is 1 when the last lookup or scan found a matching row and 0
		/// otherwise; RcdFound69 plays the same role for the calendar row.
		/// </summary>
		private short nIsMod_72 ;
		private short RcdFound72 ;
		private short nIsMod_71 ;
		private short RcdFound71 ;
		private short nIsMod_70 ;
		private short RcdFound70 ;
		private short RcdFound69 ;
		private short nRcdExists_70 ;
		private short nRcdExists_71 ;
		private short nRcdExists_72 ;
		private short Z462WFWrkDayBegin ;
		private short A462WFWrkDayBegin ;
		private short Z463WFWrkDayEnd ;
		private short A463WFWrkDayEnd ;
		private short Gx_BScreen ;
		private short Gxremove70 ;
		private short Z465WFHolMonth ;
		private short A465WFHolMonth ;
		private short Z464WFHolDay ;
		private short A464WFHolDay ;
		private short Gxremove71 ;
		private short Gxremove72 ;
		private int trnEnded ;
		/// <summary>
		/// Current mode: INS, UPD, DLT, DSP or empty. Every RowToVars call overwrites it with the
		/// mode of the row it reads, which is why the sMode fields save and restore it around
		/// nested work.
		/// </summary>
		private String Gx_mode ;
		private String endTrnMsgTxt ;
		private String endTrnMsgCod ;
		private String sMode69 ;
		private String Z469WFWrkHourEnd ;
		private String A469WFWrkHourEnd ;
		private String Z468WFWrkHourBegin ;
		private String A468WFWrkHourBegin ;
		private String sMode70 ;
		private String sMode71 ;
		private String sMode72 ;
		private DateTime Z461WFHolDate ;
		private DateTime A461WFHolDate ;
		/// <summary>
		/// Null flags for the calendar columns. They are passed to the cursors next to each value
		/// and are mirrored into the SDT's _N properties as 0 or 1.
		/// </summary>
		private bool n432WFCalId ;
		private bool n466WFCalName ;
		private bool n467WFCalDsc ;
		private String Z466WFCalName ;
		private String A466WFCalName ;
		private String Z467WFCalDsc ;
		private String A467WFCalDsc ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtTWFCalendars bcTWFCalendars ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element result buffers. initialize binds each group to the cursor slot at the
		/// same position in pr_default, so a call such as execute(8) fills the BC001V10 buffers,
		/// and the code reads element 0 only after a status other than 101.
		/// </summary>
		private short[] BC001V10_A432WFCalId ; 
		private bool[] BC001V10_n432WFCalId ; 
		private String[] BC001V10_A466WFCalName ; 
		private bool[] BC001V10_n466WFCalName ; 
		private String[] BC001V10_A467WFCalDsc ; 
		private bool[] BC001V10_n467WFCalDsc ; 
		private short[] BC001V11_A432WFCalId ; 
		private bool[] BC001V11_n432WFCalId ; 
		private short[] BC001V9_A432WFCalId ; 
		private bool[] BC001V9_n432WFCalId ; 
		private String[] BC001V9_A466WFCalName ; 
		private bool[] BC001V9_n466WFCalName ; 
		private String[] BC001V9_A467WFCalDsc ; 
		private bool[] BC001V9_n467WFCalDsc ; 
		private short[] BC001V8_A432WFCalId ; 
		private bool[] BC001V8_n432WFCalId ; 
		private String[] BC001V8_A466WFCalName ; 
		private bool[] BC001V8_n466WFCalName ; 
		private String[] BC001V8_A467WFCalDsc ; 
		private bool[] BC001V8_n467WFCalDsc ; 
		private long[] BC001V15_A242WFInsPrcId ; 
		private String[] BC001V16_A80WFUsrCod ; 
		private int[] BC001V17_A243WFPrcId ; 
		private short[] BC001V18_A432WFCalId ; 
		private bool[] BC001V18_n432WFCalId ; 
		private String[] BC001V18_A466WFCalName ; 
		private bool[] BC001V18_n466WFCalName ; 
		private String[] BC001V18_A467WFCalDsc ; 
		private bool[] BC001V18_n467WFCalDsc ; 
		private short[] BC001V19_A432WFCalId ; 
		private bool[] BC001V19_n432WFCalId ; 
		private short[] BC001V19_A462WFWrkDayBegin ; 
		private String[] BC001V19_A468WFWrkHourBegin ; 
		private short[] BC001V19_A463WFWrkDayEnd ; 
		private String[] BC001V19_A469WFWrkHourEnd ; 
		private short[] BC001V20_A432WFCalId ; 
		private bool[] BC001V20_n432WFCalId ; 
		private short[] BC001V20_A462WFWrkDayBegin ; 
		private String[] BC001V20_A468WFWrkHourBegin ; 
		private short[] BC001V20_A463WFWrkDayEnd ; 
		private short[] BC001V7_A432WFCalId ; 
		private bool[] BC001V7_n432WFCalId ; 
		private short[] BC001V7_A462WFWrkDayBegin ; 
		private String[] BC001V7_A468WFWrkHourBegin ; 
		private short[] BC001V7_A463WFWrkDayEnd ; 
		private String[] BC001V7_A469WFWrkHourEnd ; 
		private short[] BC001V6_A432WFCalId ; 
		private bool[] BC001V6_n432WFCalId ; 
		private short[] BC001V6_A462WFWrkDayBegin ; 
		private String[] BC001V6_A468WFWrkHourBegin ; 
		private short[] BC001V6_A463WFWrkDayEnd ; 
		private String[] BC001V6_A469WFWrkHourEnd ; 
		private short[] BC001V24_A432WFCalId ; 
		private bool[] BC001V24_n432WFCalId ; 
		private short[] BC001V24_A462WFWrkDayBegin ; 
		private String[] BC001V24_A468WFWrkHourBegin ; 
		private short[] BC001V24_A463WFWrkDayEnd ; 
		private String[] BC001V24_A469WFWrkHourEnd ; 
		private short[] BC001V25_A432WFCalId ; 
		private bool[] BC001V25_n432WFCalId ; 
		private short[] BC001V25_A465WFHolMonth ; 
		private short[] BC001V25_A464WFHolDay ; 
		private short[] BC001V26_A432WFCalId ; 
		private bool[] BC001V26_n432WFCalId ; 
		private short[] BC001V26_A465WFHolMonth ; 
		private short[] BC001V26_A464WFHolDay ; 
		private short[] BC001V5_A432WFCalId ; 
		private bool[] BC001V5_n432WFCalId ; 
		private short[] BC001V5_A465WFHolMonth ; 
		private short[] BC001V5_A464WFHolDay ; 
		private short[] BC001V4_A432WFCalId ; 
		private bool[] BC001V4_n432WFCalId ; 
		private short[] BC001V4_A465WFHolMonth ; 
		private short[] BC001V4_A464WFHolDay ; 
		private short[] BC001V29_A432WFCalId ; 
		private bool[] BC001V29_n432WFCalId ; 
		private short[] BC001V29_A465WFHolMonth ; 
		private short[] BC001V29_A464WFHolDay ; 
		private short[] BC001V30_A432WFCalId ; 
		private bool[] BC001V30_n432WFCalId ; 
		private DateTime[] BC001V30_A461WFHolDate ; 
		private short[] BC001V31_A432WFCalId ; 
		private bool[] BC001V31_n432WFCalId ; 
		private DateTime[] BC001V31_A461WFHolDate ; 
		private short[] BC001V3_A432WFCalId ; 
		private bool[] BC001V3_n432WFCalId ; 
		private DateTime[] BC001V3_A461WFHolDate ; 
		private short[] BC001V2_A432WFCalId ; 
		private bool[] BC001V2_n432WFCalId ; 
		private DateTime[] BC001V2_A461WFHolDate ; 
		private short[] BC001V34_A432WFCalId ; 
		private bool[] BC001V34_n432WFCalId ; 
		private DateTime[] BC001V34_A461WFHolDate ; 
		/// <summary>
		/// Message lists. LclMsgLst collects the messages of one call. Public methods park the
		/// context's list in BackMsgLst, install LclMsgLst while they work, and put the original
		/// list back at the end.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Positions in the SDT child collections. ReadRow increments the index before reading, so
		/// a loop that starts at 0 reads items 1 through Count.
		/// </summary>
		private int nGXsfl_72_idx=1 ;
		private int nGXsfl_71_idx=1 ;
		private int nGXsfl_70_idx=1 ;
		/// <summary>
		/// Stand-alone constructor: it builds its own context, loads the data stores and sets
		/// IsMain, so cleanup also closes the connections.
		/// </summary>
		public twfcalendars_bc( )
		{
			context = new GeneXus.Application.GxContext() ;

			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);

		}

		/// <summary>
		/// Constructor for use inside an existing context. IsMain is false, so cleanup leaves the
		/// shared connections open.
		/// </summary>
		public twfcalendars_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares a fresh insert. The SDT is read into the fields, the non-key fields are reset
		/// to empty, the result is written back to the SDT, and the mode is set to INS.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1V69( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1V69( ) ;
			standaloneModal( ) ;
			AddRow1V69( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a level ends; it acts only when trnEnded is 1. It posts the success message
		/// prepared by Insert1V69, Update1V69 or delete. After an insert it also copies the new key
		/// into Z432WFCalId and switches both the class and the SDT to UPD, so a second Save
		/// updates the same record instead of inserting it again. A call made while trnEnded is 0
		/// only clears the pending message text.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					Z432WFCalId = A432WFCalId;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "" ;
		}

		public override String ToString( )
		{
			return "" ;
		}


		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates the whole calendar without writing anything. In DLT mode it runs the delete
		/// reference checks, otherwise the header checks. It then confirms the three child
		/// collections in the order Level1, Level2, Level3, stopping at the first level that sets
		/// AnyError.
		/// </summary>
		protected void CONFIRM_1V0( )
		{
			BeforeValidate1V69( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1V69( ) ;
				}
				else
				{
					CheckExtendedTable1V69( ) ;
					if ( AnyError == 0 )
					{
					}
					CloseExtendedTableCursors1V69( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				/* Save parent mode. */
				sMode69 = Gx_mode;
				// Each child confirm loop overwrites Gx_mode row by row. The parent mode saved
				// just above is therefore restored after the chain, whatever the outcome.
				CONFIRM_1V70( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_1V71( ) ;
					if ( AnyError == 0 )
					{
						CONFIRM_1V72( ) ;
						if ( AnyError == 0 )
						{
							/* Restore parent mode. */
							Gx_mode = sMode69;
						}
					}
				}
				/* Restore parent mode. */
				Gx_mode = sMode69;
			}
		}

		/// <summary>
		/// Checks every dated-holiday row of the SDT against the database without writing. An
		/// insert whose key already exists raises DuplicatePrimaryKey. A non-delete row whose key
		/// has disappeared raises the record-deleted message. DLT rows and modified UPD rows run
		/// their validation. After each check, the row's resolved mode and values are written back
		/// to its SDT item.
		/// </summary>
		protected void CONFIRM_1V72( )
		{
			nGXsfl_72_idx = 0;
			while ( nGXsfl_72_idx < bcTWFCalendars.gxTpr_Level3.Count )
			{
				ReadRow1V72( ) ;
				// An empty row mode is resolved from RcdFound72 as it stands after the previous
				// lookup: 0 gives INS and any other value gives UPD.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound72 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Rows still in INS mode with Modified 0 are left alone. Every other row,
				// including an unmodified UPD row, at least gets an existence check by key.
				if ( ( ! IsIns( ) ) || ( nIsMod_72 != 0 ) )
				{
					GetKey1V72( ) ;
					// An insert must not find its key; any other mode must find it, except a
					// delete of a row that is already gone, which passes silently.
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound72 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1V72( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1V72( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors1V72( ) ;
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound72 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1V72( ) ;
								Load1V72( ) ;
								BeforeValidate1V72( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1V72( ) ;
								}
							}
							else
							{
								if ( nIsMod_72 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1V72( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1V72( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors1V72( ) ;
										if ( AnyError == 0 )
										{
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// The resolved mode and the current values go back into the same SDT item, so
					// the caller sees the result for each row.
					VarsToRow72( ((SdtTWFCalendars_Level3)bcTWFCalendars.gxTpr_Level3.Item(nGXsfl_72_idx))) ;
				}
			}
		}

		/// <summary>
		/// Same confirm pass as CONFIRM_1V72, applied to the month/day holiday rows of Level2.
		/// </summary>
		protected void CONFIRM_1V71( )
		{
			nGXsfl_71_idx = 0;
			while ( nGXsfl_71_idx < bcTWFCalendars.gxTpr_Level2.Count )
			{
				ReadRow1V71( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound71 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) ) || ( nIsMod_71 != 0 ) )
				{
					GetKey1V71( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound71 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1V71( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1V71( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors1V71( ) ;
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound71 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1V71( ) ;
								Load1V71( ) ;
								BeforeValidate1V71( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1V71( ) ;
								}
							}
							else
							{
								if ( nIsMod_71 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1V71( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1V71( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors1V71( ) ;
										if ( AnyError == 0 )
										{
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow71( ((SdtTWFCalendars_Level2Item)bcTWFCalendars.gxTpr_Level2.Item(nGXsfl_71_idx))) ;
				}
			}
		}

		/// <summary>
		/// Same confirm pass, applied to the work-schedule rows of Level1; here
		/// CheckExtendedTable1V70 also range-checks both day numbers.
		/// </summary>
		protected void CONFIRM_1V70( )
		{
			nGXsfl_70_idx = 0;
			while ( nGXsfl_70_idx < bcTWFCalendars.gxTpr_Level1.Count )
			{
				ReadRow1V70( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound70 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) ) || ( nIsMod_70 != 0 ) )
				{
					GetKey1V70( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound70 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1V70( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1V70( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors1V70( ) ;
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound70 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1V70( ) ;
								Load1V70( ) ;
								BeforeValidate1V70( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1V70( ) ;
								}
							}
							else
							{
								if ( nIsMod_70 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1V70( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1V70( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors1V70( ) ;
										if ( AnyError == 0 )
										{
										}
									}
								}
							}
						}
						else
						{
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow70( ((SdtTWFCalendars_Level1Item)bcTWFCalendars.gxTpr_Level1.Item(nGXsfl_70_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies current values into the Z fields according to GX_JID. A value of 4 or 0 copies
		/// the name and the description, -4 copies the id as well, and any other value copies
		/// nothing.
		/// </summary>
		protected void ZM1V69( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				Z466WFCalName = A466WFCalName;
				Z467WFCalDsc = A467WFCalDsc;
			}
			if ( GX_JID == -4 )
			{
				Z432WFCalId = A432WFCalId;
				Z466WFCalName = A466WFCalName;
				Z467WFCalDsc = A467WFCalDsc;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the name and description for the current calendar id through cursor 8. On a hit it
		/// sets RcdFound69 and refreshes every Z field through ZM1V69(-4); on a miss the fields
		/// keep their previous values.
		/// </summary>
		protected void Load1V69( )
		{
			/* Using cursor BC001V10 */
			pr_default.execute(8, new Object[] {n432WFCalId, A432WFCalId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound69 = 1;
				A466WFCalName = BC001V10_A466WFCalName[0];
				n466WFCalName = BC001V10_n466WFCalName[0];
				A467WFCalDsc = BC001V10_A467WFCalDsc[0];
				n467WFCalDsc = BC001V10_n467WFCalDsc[0];
				ZM1V69( -4) ;
			}
			pr_default.close(8);
			OnLoadActions1V69( ) ;
		}

		protected void OnLoadActions1V69( )
		{
		}

		protected void CheckExtendedTable1V69( )
		{
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors1V69( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test for the calendar id through cursor 9. Only RcdFound69 changes; no field
		/// is loaded.
		/// </summary>
		protected void GetKey1V69( )
		{
			/* Using cursor BC001V11 */
			pr_default.execute(9, new Object[] {n432WFCalId, A432WFCalId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound69 = 1;
			}
			else
			{
				RcdFound69 = 0;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Loads the calendar row for A432WFCalId through cursor 7 into the fields and their Z
		/// copies. The load runs under DSP mode and the caller's mode is restored afterwards. When
		/// the row is missing, or when loading sets an error, RcdFound69 ends at 0 and the non-key
		/// fields are cleared.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001V9 */
			pr_default.execute(7, new Object[] {n432WFCalId, A432WFCalId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM1V69( 4) ;
				RcdFound69 = 1;
				A432WFCalId = BC001V9_A432WFCalId[0];
				n432WFCalId = BC001V9_n432WFCalId[0];
				A466WFCalName = BC001V9_A466WFCalName[0];
				n466WFCalName = BC001V9_n466WFCalName[0];
				A467WFCalDsc = BC001V9_A467WFCalDsc[0];
				n467WFCalDsc = BC001V9_n467WFCalDsc[0];
				Z432WFCalId = A432WFCalId;
				sMode69 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1V69( ) ;
				if ( AnyError == 1 )
				{
					RcdFound69 = 0;
					InitializeNonKey1V69( ) ;
				}
				Gx_mode = sMode69;
			}
			else
			{
				RcdFound69 = 0;
				InitializeNonKey1V69( ) ;
				sMode69 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode69;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Chooses INS or UPD depending on whether the id exists, then loads the row so that the
		/// fields match the database.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1V69( ) ;
			if ( RcdFound69 == 0 )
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
		/// The insert, update and delete checks share one path, because CONFIRM_1V0 branches on
		/// Gx_mode itself.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1V0( ) ;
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
		/// Does nothing in INS mode. Otherwise it rereads the calendar row through cursor 6. Status
		/// 103 is reported as RecordIsLocked. Status 101, or a name or description that differs
		/// from its Z copy, is reported as RecordWasChanged. Example: Z466WFCalName holds Main
		/// while the database now holds Main2, so the save stops with the changed message. Cursor 6
		/// stays open until EndLevel1V69 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1V69( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001V8 */
				pr_default.execute(6, new Object[] {n432WFCalId, A432WFCalId});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFCalendars"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z466WFCalName, BC001V8_A466WFCalName[0]) != 0 ) || ( StringUtil.StrCmp(Z467WFCalDsc, BC001V8_A467WFCalDsc[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFCalendars"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts the calendar row, then its children. The steps run in this order: validate, copy
		/// name and description into Z, concurrency check (a no-op for INS), rules, insert through
		/// cursor 10, mark the cache, then ProcessLevel1V69 writes the child collections. Status 1
		/// from the insert becomes DuplicatePrimaryKey, which InsertOrUpdate relies on to fall back
		/// to an update. EndLevel1V69 runs whenever validation passed, so trnEnded reflects the
		/// final AnyError.
		/// </summary>
		protected void Insert1V69( )
		{
			BeforeValidate1V69( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V69( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1V69( 0) ;
				CheckOptimisticConcurrency1V69( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V69( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1V69( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(10, new Object[] {n432WFCalId, A432WFCalId, n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc});
							pr_default.close(10);
							// WFCalendars is flagged as updated in the provider's smart cache
							// after every write attempt, before the status of that write is
							// inspected.
							pr_default.SmartCacheProvider.SetUpdated("WFCalendars");
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1V69( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
									}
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
					Load1V69( ) ;
				}
				EndLevel1V69( ) ;
			}
			CloseExtendedTableCursors1V69( ) ;
		}

		/// <summary>
		/// Updates the name and description through cursor 11, with the values first and the key
		/// last in the parameter list. It then writes the child collections and reloads the row
		/// with getByPrimaryKey, so the fields and Z copies match what was stored. Status 103 is
		/// reported as RecordIsLocked.
		/// </summary>
		protected void Update1V69( )
		{
			BeforeValidate1V69( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V69( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V69( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V69( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1V69( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(11, new Object[] {n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc, n432WFCalId, A432WFCalId});
							pr_default.close(11);
							pr_default.SmartCacheProvider.SetUpdated("WFCalendars");
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFCalendars"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1V69( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1V69( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey( ) ;
										/* Save values for previous() function. */
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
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
				}
				EndLevel1V69( ) ;
			}
			CloseExtendedTableCursors1V69( ) ;
		}

		protected void DeferredUpdate1V69( )
		{
		}

		/// <summary>
		/// Deletes the calendar. After the concurrency check and the reference checks, it scans and
		/// deletes every dated-holiday, month/day-holiday and work-schedule row for this id, then
		/// removes the header row through cursor 12. The mode is forced to DLT around EndLevel1V69,
		/// so concurrency cursor 6 gets closed there.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1V69( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V69( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1V69( ) ;
				AfterConfirm1V69( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1V69( ) ;
					if ( AnyError == 0 )
					{
						// The children go first, so that no row keyed by this calendar id remains
						// when the header row is removed. Each scan loops until its RcdFound flag
						// drops to 0.
						ScanKeyStart1V72( ) ;
						while ( RcdFound72 != 0 )
						{
							getByPrimaryKey1V72( ) ;
							Delete1V72( ) ;
							ScanKeyNext1V72( ) ;
						}
						ScanKeyEnd1V72( ) ;
						ScanKeyStart1V71( ) ;
						while ( RcdFound71 != 0 )
						{
							getByPrimaryKey1V71( ) ;
							Delete1V71( ) ;
							ScanKeyNext1V71( ) ;
						}
						ScanKeyEnd1V71( ) ;
						ScanKeyStart1V70( ) ;
						while ( RcdFound70 != 0 )
						{
							getByPrimaryKey1V70( ) ;
							Delete1V70( ) ;
							ScanKeyNext1V70( ) ;
						}
						ScanKeyEnd1V70( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(12, new Object[] {n432WFCalId, A432WFCalId});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("WFCalendars");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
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
			}
			sMode69 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1V69( ) ;
			Gx_mode = sMode69;
		}

		/// <summary>
		/// Refuses the delete while other tables still reference the calendar id. Cursors 13, 14
		/// and 15 each look for a referencing row, and any hit adds a CannotDeleteReferencedRecord
		/// message and sets AnyError. All three checks always run, so several messages can appear
		/// together.
		/// </summary>
		protected void OnDeleteControls1V69( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001V15 */
				pr_default.execute(13, new Object[] {n432WFCalId, A432WFCalId});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "WFInstPrc", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
				/* Using cursor BC001V16 */
				pr_default.execute(14, new Object[] {n432WFCalId, A432WFCalId});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Workflow Users", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				/* Using cursor BC001V17 */
				pr_default.execute(15, new Object[] {n432WFCalId, A432WFCalId});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "WFProcess", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Writes the work-schedule rows of Level1 in two passes. The first pass inserts, updates
		/// or deletes each row according to its mode, and writes the key fields back to the SDT
		/// item. If nothing failed, the second pass removes DLT rows from the collection and
		/// reloads every other row from the database in UPD mode, so the SDT mirrors the stored
		/// state. Finally the key fields and the level flags are reset.
		/// </summary>
		protected void ProcessNestedLevel1V70( )
		{
			nGXsfl_70_idx = 0;
			while ( nGXsfl_70_idx < bcTWFCalendars.gxTpr_Level1.Count )
			{
				ReadRow1V70( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound70 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// As in the confirm pass, untouched INS rows are skipped; UPD rows run Update1V70
				// even when their Modified flag is 0.
				if ( ( ! IsIns( ) ) || ( nIsMod_70 != 0 ) )
				{
					standaloneNotModal1V70( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1V70( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1V70( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1V70( ) ;
						}
					}
				}
				// Runs for every row, processed or skipped, so each item keeps the key fields the
				// loop last held.
				KeyVarsToRow70( ((SdtTWFCalendars_Level1Item)bcTWFCalendars.gxTpr_Level1.Item(nGXsfl_70_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_70_idx = 0;
				while ( nGXsfl_70_idx < bcTWFCalendars.gxTpr_Level1.Count )
				{
					ReadRow1V70( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound70 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						// After RemoveElement, the following item shifts into this position, so
						// the index is stepped back and the next ReadRow1V70 reads the same
						// position again. Example: with three rows where row 2 is DLT, the loop
						// reads 1, then 2, removes it, reads 2 again (the former row 3) and stops
						// because Count is now 2.
						bcTWFCalendars.gxTpr_Level1.RemoveElement(nGXsfl_70_idx);
						nGXsfl_70_idx = (int)(nGXsfl_70_idx-1) ;
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey1V70( ) ;
						VarsToRow70( ((SdtTWFCalendars_Level1Item)bcTWFCalendars.gxTpr_Level1.Item(nGXsfl_70_idx))) ;
					}
				}
			}
			InitAll1V70( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_70 = 0;
			nIsMod_70 = 0;
		}

		/// <summary>
		/// Same two-pass write as ProcessNestedLevel1V70, applied to the month/day holiday rows of
		/// Level2.
		/// </summary>
		protected void ProcessNestedLevel1V71( )
		{
			nGXsfl_71_idx = 0;
			while ( nGXsfl_71_idx < bcTWFCalendars.gxTpr_Level2.Count )
			{
				ReadRow1V71( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound71 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) ) || ( nIsMod_71 != 0 ) )
				{
					standaloneNotModal1V71( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1V71( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1V71( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1V71( ) ;
						}
					}
				}
				KeyVarsToRow71( ((SdtTWFCalendars_Level2Item)bcTWFCalendars.gxTpr_Level2.Item(nGXsfl_71_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_71_idx = 0;
				while ( nGXsfl_71_idx < bcTWFCalendars.gxTpr_Level2.Count )
				{
					ReadRow1V71( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound71 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						bcTWFCalendars.gxTpr_Level2.RemoveElement(nGXsfl_71_idx);
						nGXsfl_71_idx = (int)(nGXsfl_71_idx-1) ;
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey1V71( ) ;
						VarsToRow71( ((SdtTWFCalendars_Level2Item)bcTWFCalendars.gxTpr_Level2.Item(nGXsfl_71_idx))) ;
					}
				}
			}
			InitAll1V71( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_71 = 0;
			nIsMod_71 = 0;
		}

		/// <summary>
		/// Same two-pass write, applied to the dated-holiday rows of Level3.
		/// </summary>
		protected void ProcessNestedLevel1V72( )
		{
			nGXsfl_72_idx = 0;
			while ( nGXsfl_72_idx < bcTWFCalendars.gxTpr_Level3.Count )
			{
				ReadRow1V72( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
				{
					if ( RcdFound72 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( ! IsIns( ) ) || ( nIsMod_72 != 0 ) )
				{
					standaloneNotModal1V72( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1V72( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1V72( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1V72( ) ;
						}
					}
				}
				KeyVarsToRow72( ((SdtTWFCalendars_Level3)bcTWFCalendars.gxTpr_Level3.Item(nGXsfl_72_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_72_idx = 0;
				while ( nGXsfl_72_idx < bcTWFCalendars.gxTpr_Level3.Count )
				{
					ReadRow1V72( ) ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "") == 0 )
					{
						if ( RcdFound72 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						bcTWFCalendars.gxTpr_Level3.RemoveElement(nGXsfl_72_idx);
						nGXsfl_72_idx = (int)(nGXsfl_72_idx-1) ;
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey1V72( ) ;
						VarsToRow72( ((SdtTWFCalendars_Level3)bcTWFCalendars.gxTpr_Level3.Item(nGXsfl_72_idx))) ;
					}
				}
			}
			InitAll1V72( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_72 = 0;
			nIsMod_72 = 0;
		}

		/// <summary>
		/// Writes the three child collections in the order work schedule, month/day holidays, dated
		/// holidays. The parent mode is kept across them because each row read overwrites Gx_mode.
		/// </summary>
		protected void ProcessLevel1V69( )
		{
			/* Save parent mode. */
			sMode69 = Gx_mode;
			ProcessNestedLevel1V70( ) ;
			ProcessNestedLevel1V71( ) ;
			ProcessNestedLevel1V72( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode69;
		}

		/// <summary>
		/// Ends the header level. It closes concurrency cursor 6 unless inserting and runs the
		/// before-complete rules. It sets trnEnded to 1 only while AnyError is still 0, which tells
		/// AfterTrn to post the success message. On error it resets the context's redirect location
		/// and return flag.
		/// </summary>
		protected void EndLevel1V69( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1V69( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens scan cursor 16 for the current id and loads the first row it returns. The cursor
		/// stays open until ScanKeyEnd1V69, so Load and LoadKey run their child scans while it is
		/// still open.
		/// </summary>
		public void ScanKeyStart1V69( )
		{
			/* Scan By routine */
			/* Using cursor BC001V18 */
			pr_default.execute(16, new Object[] {n432WFCalId, A432WFCalId});
			RcdFound69 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound69 = 1;
				A432WFCalId = BC001V18_A432WFCalId[0];
				n432WFCalId = BC001V18_n432WFCalId[0];
				A466WFCalName = BC001V18_A466WFCalName[0];
				n466WFCalName = BC001V18_n466WFCalName[0];
				A467WFCalDsc = BC001V18_A467WFCalDsc[0];
				n467WFCalDsc = BC001V18_n467WFCalDsc[0];
			}
		}

		/// <summary>
		/// Advances scan cursor 16 and reloads the fields through ScanKeyLoad1V69; RcdFound69 stays
		/// 0 once the cursor is exhausted.
		/// </summary>
		protected void ScanKeyNext1V69( )
		{
			/* Scan next routine */
			pr_default.readNext(16);
			RcdFound69 = 0;
			ScanKeyLoad1V69( ) ;
		}

		protected void ScanKeyLoad1V69( )
		{
			sMode69 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound69 = 1;
				A432WFCalId = BC001V18_A432WFCalId[0];
				n432WFCalId = BC001V18_n432WFCalId[0];
				A466WFCalName = BC001V18_A466WFCalName[0];
				n466WFCalName = BC001V18_n466WFCalName[0];
				A467WFCalDsc = BC001V18_A467WFCalDsc[0];
				n467WFCalDsc = BC001V18_n467WFCalDsc[0];
			}
			Gx_mode = sMode69;
		}

		protected void ScanKeyEnd1V69( )
		{
			pr_default.close(16);
		}

		protected void AfterConfirm1V69( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1V69( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1V69( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1V69( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1V69( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1V69( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1V69( )
		{
		}

		/// <summary>
		/// Keeps the Z copies for a work-schedule row: a GX_JID of 5 or 0 copies only the end hour,
		/// and -5 copies every column.
		/// </summary>
		protected void ZM1V70( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				Z469WFWrkHourEnd = A469WFWrkHourEnd;
			}
			if ( GX_JID == -5 )
			{
				Z432WFCalId = A432WFCalId;
				Z462WFWrkDayBegin = A462WFWrkDayBegin;
				Z468WFWrkHourBegin = A468WFWrkHourBegin;
				Z463WFWrkDayEnd = A463WFWrkDayEnd;
				Z469WFWrkHourEnd = A469WFWrkHourEnd;
			}
		}

		protected void standaloneNotModal1V70( )
		{
		}

		protected void standaloneModal1V70( )
		{
		}

		/// <summary>
		/// Reads the end hour of the work-schedule row whose key is the calendar id plus the begin
		/// day, begin hour and end day, using cursor 17.
		/// </summary>
		protected void Load1V70( )
		{
			/* Using cursor BC001V19 */
			pr_default.execute(17, new Object[] {n432WFCalId, A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound70 = 1;
				A469WFWrkHourEnd = BC001V19_A469WFWrkHourEnd[0];
				ZM1V70( -5) ;
			}
			pr_default.close(17);
			OnLoadActions1V70( ) ;
		}

		protected void OnLoadActions1V70( )
		{
		}

		/// <summary>
		/// Both the begin day and the end day must be one of 0 through 7. For example, a begin day
		/// of 8 adds an OutOfRange message naming Work Schedule Day Begin and sets AnyError. Both
		/// days are always checked, so two messages can appear together.
		/// </summary>
		protected void CheckExtendedTable1V70( )
		{
			Gx_BScreen = 1;
			standaloneModal1V70( ) ;
			Gx_BScreen = 0;
			if ( ! ( ( A462WFWrkDayBegin == 1 ) || ( A462WFWrkDayBegin == 2 ) || ( A462WFWrkDayBegin == 3 ) || ( A462WFWrkDayBegin == 4 ) || ( A462WFWrkDayBegin == 5 ) || ( A462WFWrkDayBegin == 6 ) || ( A462WFWrkDayBegin == 7 ) || ( A462WFWrkDayBegin == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Work Schedule Day Begin", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A463WFWrkDayEnd == 1 ) || ( A463WFWrkDayEnd == 2 ) || ( A463WFWrkDayEnd == 3 ) || ( A463WFWrkDayEnd == 4 ) || ( A463WFWrkDayEnd == 5 ) || ( A463WFWrkDayEnd == 6 ) || ( A463WFWrkDayEnd == 7 ) || ( A463WFWrkDayEnd == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Work Schedule Day End", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors1V70( )
		{
		}

		protected void enableDisable1V70( )
		{
		}

		/// <summary>
		/// Existence test for a work-schedule row by its four key values, using cursor 18.
		/// </summary>
		protected void GetKey1V70( )
		{
			/* Using cursor BC001V20 */
			pr_default.execute(18, new Object[] {n432WFCalId, A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound70 = 1;
			}
			else
			{
				RcdFound70 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Loads a work-schedule row by key through cursor 5 and sets the key Z copies. Load1V70
		/// then refreshes the end hour and every Z value under DSP mode.
		/// </summary>
		protected void getByPrimaryKey1V70( )
		{
			/* Using cursor BC001V7 */
			pr_default.execute(5, new Object[] {n432WFCalId, A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM1V70( 5) ;
				RcdFound70 = 1;
				InitializeNonKey1V70( ) ;
				A462WFWrkDayBegin = BC001V7_A462WFWrkDayBegin[0];
				A468WFWrkHourBegin = BC001V7_A468WFWrkHourBegin[0];
				A463WFWrkDayEnd = BC001V7_A463WFWrkDayEnd[0];
				A469WFWrkHourEnd = BC001V7_A469WFWrkHourEnd[0];
				Z432WFCalId = A432WFCalId;
				Z462WFWrkDayBegin = A462WFWrkDayBegin;
				Z468WFWrkHourBegin = A468WFWrkHourBegin;
				Z463WFWrkDayEnd = A463WFWrkDayEnd;
				sMode70 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1V70( ) ;
				Load1V70( ) ;
				Gx_mode = sMode70;
			}
			else
			{
				RcdFound70 = 0;
				InitializeNonKey1V70( ) ;
				sMode70 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1V70( ) ;
				Gx_mode = sMode70;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1V70( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Outside INS mode, rereads the row through cursor 4. Status 103 is reported as
		/// RecordIsLocked. Status 101, or an end hour that differs from Z469WFWrkHourEnd, is
		/// reported as RecordWasChanged. EndLevel1V70 closes cursor 4 later.
		/// </summary>
		protected void CheckOptimisticConcurrency1V70( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001V6 */
				pr_default.execute(4, new Object[] {n432WFCalId, A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFWork"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z469WFWrkHourEnd, BC001V6_A469WFWrkHourEnd[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFWork"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts one work-schedule row through cursor 19 after validation; status 1 from the
		/// insert is reported as DuplicatePrimaryKey.
		/// </summary>
		protected void Insert1V70( )
		{
			BeforeValidate1V70( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V70( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1V70( 0) ;
				CheckOptimisticConcurrency1V70( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V70( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1V70( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(19, new Object[] {n432WFCalId, A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd, A469WFWrkHourEnd});
							pr_default.close(19);
							pr_default.SmartCacheProvider.SetUpdated("WFWork");
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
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
					Load1V70( ) ;
				}
				EndLevel1V70( ) ;
			}
			CloseExtendedTableCursors1V70( ) ;
		}

		/// <summary>
		/// Writes the end hour through cursor 20, since it is the only column outside the key, then
		/// reloads the row by key.
		/// </summary>
		protected void Update1V70( )
		{
			BeforeValidate1V70( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V70( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V70( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V70( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1V70( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(20, new Object[] {A469WFWrkHourEnd, n432WFCalId, A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd});
							pr_default.close(20);
							pr_default.SmartCacheProvider.SetUpdated("WFWork");
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFWork"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1V70( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey1V70( ) ;
									/* Save values for previous() function. */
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
				EndLevel1V70( ) ;
			}
			CloseExtendedTableCursors1V70( ) ;
		}

		protected void DeferredUpdate1V70( )
		{
		}

		/// <summary>
		/// Deletes one work-schedule row through cursor 21 after the concurrency check. The mode is
		/// forced to DLT around EndLevel1V70, so cursor 4 gets closed.
		/// </summary>
		protected void Delete1V70( )
		{
			Gx_mode = "DLT";
			BeforeValidate1V70( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V70( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1V70( ) ;
				AfterConfirm1V70( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1V70( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(21, new Object[] {n432WFCalId, A432WFCalId, A462WFWrkDayBegin, A468WFWrkHourBegin, A463WFWrkDayEnd});
						pr_default.close(21);
						pr_default.SmartCacheProvider.SetUpdated("WFWork");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode70 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1V70( ) ;
			Gx_mode = sMode70;
		}

		protected void OnDeleteControls1V70( )
		{
			standaloneModal1V70( ) ;
		}

		/// <summary>
		/// Closes concurrency cursor 4 unless inserting, and on error resets the context's redirect
		/// location and return flag. Unlike EndLevel1V69, it does not set trnEnded.
		/// </summary>
		protected void EndLevel1V70( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens scan cursor 22 for all work-schedule rows of the current calendar id and loads the
		/// first one. ScanKeyEnd1V70 closes it.
		/// </summary>
		public void ScanKeyStart1V70( )
		{
			/* Scan By routine */
			/* Using cursor BC001V24 */
			pr_default.execute(22, new Object[] {n432WFCalId, A432WFCalId});
			RcdFound70 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound70 = 1;
				A462WFWrkDayBegin = BC001V24_A462WFWrkDayBegin[0];
				A468WFWrkHourBegin = BC001V24_A468WFWrkHourBegin[0];
				A463WFWrkDayEnd = BC001V24_A463WFWrkDayEnd[0];
				A469WFWrkHourEnd = BC001V24_A469WFWrkHourEnd[0];
			}
		}

		protected void ScanKeyNext1V70( )
		{
			/* Scan next routine */
			pr_default.readNext(22);
			RcdFound70 = 0;
			ScanKeyLoad1V70( ) ;
		}

		protected void ScanKeyLoad1V70( )
		{
			sMode70 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound70 = 1;
				A462WFWrkDayBegin = BC001V24_A462WFWrkDayBegin[0];
				A468WFWrkHourBegin = BC001V24_A468WFWrkHourBegin[0];
				A463WFWrkDayEnd = BC001V24_A463WFWrkDayEnd[0];
				A469WFWrkHourEnd = BC001V24_A469WFWrkHourEnd[0];
			}
			Gx_mode = sMode70;
		}

		protected void ScanKeyEnd1V70( )
		{
			pr_default.close(22);
		}

		protected void AfterConfirm1V70( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1V70( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1V70( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1V70( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1V70( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1V70( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1V70( )
		{
		}

		protected void send_integrity_lvl_hashes1V70( )
		{
		}

		/// <summary>
		/// Keeps the Z copies for a month/day holiday row; only a GX_JID of -6 copies anything.
		/// </summary>
		protected void ZM1V71( short GX_JID )
		{
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -6 )
			{
				Z432WFCalId = A432WFCalId;
				Z465WFHolMonth = A465WFHolMonth;
				Z464WFHolDay = A464WFHolDay;
			}
		}

		protected void standaloneNotModal1V71( )
		{
		}

		protected void standaloneModal1V71( )
		{
		}

		/// <summary>
		/// Only confirms through cursor 23 that the month/day row exists; apart from RcdFound71,
		/// only the Z copies change.
		/// </summary>
		protected void Load1V71( )
		{
			/* Using cursor BC001V25 */
			pr_default.execute(23, new Object[] {n432WFCalId, A432WFCalId, A465WFHolMonth, A464WFHolDay});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound71 = 1;
				ZM1V71( -6) ;
			}
			pr_default.close(23);
			OnLoadActions1V71( ) ;
		}

		protected void OnLoadActions1V71( )
		{
		}

		protected void CheckExtendedTable1V71( )
		{
			Gx_BScreen = 1;
			standaloneModal1V71( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1V71( )
		{
		}

		protected void enableDisable1V71( )
		{
		}

		/// <summary>
		/// Existence test for a month/day holiday row by calendar id, month and day, using cursor
		/// 24.
		/// </summary>
		protected void GetKey1V71( )
		{
			/* Using cursor BC001V26 */
			pr_default.execute(24, new Object[] {n432WFCalId, A432WFCalId, A465WFHolMonth, A464WFHolDay});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound71 = 1;
			}
			else
			{
				RcdFound71 = 0;
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Loads a month/day holiday row by calendar id, month and day through cursor 3, under DSP
		/// mode, and then restores the caller's mode.
		/// </summary>
		protected void getByPrimaryKey1V71( )
		{
			/* Using cursor BC001V5 */
			pr_default.execute(3, new Object[] {n432WFCalId, A432WFCalId, A465WFHolMonth, A464WFHolDay});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1V71( 6) ;
				RcdFound71 = 1;
				InitializeNonKey1V71( ) ;
				A465WFHolMonth = BC001V5_A465WFHolMonth[0];
				A464WFHolDay = BC001V5_A464WFHolDay[0];
				Z432WFCalId = A432WFCalId;
				Z465WFHolMonth = A465WFHolMonth;
				Z464WFHolDay = A464WFHolDay;
				sMode71 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1V71( ) ;
				Load1V71( ) ;
				Gx_mode = sMode71;
			}
			else
			{
				RcdFound71 = 0;
				InitializeNonKey1V71( ) ;
				sMode71 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1V71( ) ;
				Gx_mode = sMode71;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1V71( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Outside INS mode, rereads the row through cursor 2. The row has no column outside its
		/// key, so only a lock (status 103) or a missing row (status 101) can be reported.
		/// </summary>
		protected void CheckOptimisticConcurrency1V71( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001V4 */
				pr_default.execute(2, new Object[] {n432WFCalId, A432WFCalId, A465WFHolMonth, A464WFHolDay});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFHolidays"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFHolidays"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts a month/day holiday row through cursor 25; status 1 is reported as
		/// DuplicatePrimaryKey.
		/// </summary>
		protected void Insert1V71( )
		{
			BeforeValidate1V71( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V71( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1V71( 0) ;
				CheckOptimisticConcurrency1V71( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V71( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1V71( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(25, new Object[] {n432WFCalId, A432WFCalId, A465WFHolMonth, A464WFHolDay});
							pr_default.close(25);
							pr_default.SmartCacheProvider.SetUpdated("WFHolidays");
							if ( (pr_default.getStatus(25) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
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
					Load1V71( ) ;
				}
				EndLevel1V71( ) ;
			}
			CloseExtendedTableCursors1V71( ) ;
		}

		/// <summary>
		/// Runs no write statement. The cursors take the calendar id, month and day as the whole
		/// row, so an update here only validates, checks concurrency and reloads the row.
		/// </summary>
		protected void Update1V71( )
		{
			BeforeValidate1V71( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V71( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V71( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V71( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1V71( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate1V71( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey1V71( ) ;
									/* Save values for previous() function. */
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
				EndLevel1V71( ) ;
			}
			CloseExtendedTableCursors1V71( ) ;
		}

		protected void DeferredUpdate1V71( )
		{
		}

		/// <summary>
		/// Deletes one month/day holiday row through cursor 26. The mode is forced to DLT around
		/// EndLevel1V71, so cursor 2 gets closed.
		/// </summary>
		protected void Delete1V71( )
		{
			Gx_mode = "DLT";
			BeforeValidate1V71( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V71( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1V71( ) ;
				AfterConfirm1V71( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1V71( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(26, new Object[] {n432WFCalId, A432WFCalId, A465WFHolMonth, A464WFHolDay});
						pr_default.close(26);
						pr_default.SmartCacheProvider.SetUpdated("WFHolidays");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode71 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1V71( ) ;
			Gx_mode = sMode71;
		}

		protected void OnDeleteControls1V71( )
		{
			standaloneModal1V71( ) ;
		}

		protected void EndLevel1V71( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens scan cursor 27 for every month/day holiday row of the current calendar id and
		/// loads the first one. ScanKeyEnd1V71 closes it.
		/// </summary>
		public void ScanKeyStart1V71( )
		{
			/* Scan By routine */
			/* Using cursor BC001V29 */
			pr_default.execute(27, new Object[] {n432WFCalId, A432WFCalId});
			RcdFound71 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound71 = 1;
				A465WFHolMonth = BC001V29_A465WFHolMonth[0];
				A464WFHolDay = BC001V29_A464WFHolDay[0];
			}
		}

		protected void ScanKeyNext1V71( )
		{
			/* Scan next routine */
			pr_default.readNext(27);
			RcdFound71 = 0;
			ScanKeyLoad1V71( ) ;
		}

		protected void ScanKeyLoad1V71( )
		{
			sMode71 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound71 = 1;
				A465WFHolMonth = BC001V29_A465WFHolMonth[0];
				A464WFHolDay = BC001V29_A464WFHolDay[0];
			}
			Gx_mode = sMode71;
		}

		protected void ScanKeyEnd1V71( )
		{
			pr_default.close(27);
		}

		protected void AfterConfirm1V71( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1V71( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1V71( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1V71( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1V71( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1V71( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1V71( )
		{
		}

		protected void send_integrity_lvl_hashes1V71( )
		{
		}

		/// <summary>
		/// Keeps the Z copies for a dated-holiday row; only a GX_JID of -7 copies anything.
		/// </summary>
		protected void ZM1V72( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -7 )
			{
				Z432WFCalId = A432WFCalId;
				Z461WFHolDate = A461WFHolDate;
			}
		}

		protected void standaloneNotModal1V72( )
		{
		}

		protected void standaloneModal1V72( )
		{
		}

		/// <summary>
		/// Only confirms through cursor 28 that the dated-holiday row exists.
		/// </summary>
		protected void Load1V72( )
		{
			/* Using cursor BC001V30 */
			pr_default.execute(28, new Object[] {n432WFCalId, A432WFCalId, A461WFHolDate});
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound72 = 1;
				ZM1V72( -7) ;
			}
			pr_default.close(28);
			OnLoadActions1V72( ) ;
		}

		protected void OnLoadActions1V72( )
		{
		}

		/// <summary>
		/// The holiday date must either be empty (DateTime.MinValue) or fall on or after the day
		/// built by YMDToD(1753, 1, 1), with both sides compared without their time part. A date in
		/// year 1700, for example, adds an OutOfRange message for Holiday Date.
		/// </summary>
		protected void CheckExtendedTable1V72( )
		{
			Gx_BScreen = 1;
			standaloneModal1V72( ) ;
			Gx_BScreen = 0;
			if ( ! ( (DateTime.MinValue==A461WFHolDate) || ( DateTimeUtil.ResetTime ( A461WFHolDate ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Holiday Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors1V72( )
		{
		}

		protected void enableDisable1V72( )
		{
		}

		/// <summary>
		/// Existence test for a dated-holiday row by calendar id and date, using cursor 29.
		/// </summary>
		protected void GetKey1V72( )
		{
			/* Using cursor BC001V31 */
			pr_default.execute(29, new Object[] {n432WFCalId, A432WFCalId, A461WFHolDate});
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound72 = 1;
			}
			else
			{
				RcdFound72 = 0;
			}
			pr_default.close(29);
		}

		/// <summary>
		/// Loads a dated-holiday row by calendar id and date through cursor 1, under DSP mode, and
		/// then restores the caller's mode.
		/// </summary>
		protected void getByPrimaryKey1V72( )
		{
			/* Using cursor BC001V3 */
			pr_default.execute(1, new Object[] {n432WFCalId, A432WFCalId, A461WFHolDate});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1V72( 7) ;
				RcdFound72 = 1;
				InitializeNonKey1V72( ) ;
				A461WFHolDate = BC001V3_A461WFHolDate[0];
				Z432WFCalId = A432WFCalId;
				Z461WFHolDate = A461WFHolDate;
				sMode72 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1V72( ) ;
				Load1V72( ) ;
				Gx_mode = sMode72;
			}
			else
			{
				RcdFound72 = 0;
				InitializeNonKey1V72( ) ;
				sMode72 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1V72( ) ;
				Gx_mode = sMode72;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1V72( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside INS mode, rereads the row through cursor 0. With no column outside the key, only
		/// a lock (status 103) or a missing row (status 101) is reported, naming WFFHolidays.
		/// </summary>
		protected void CheckOptimisticConcurrency1V72( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001V2 */
				pr_default.execute(0, new Object[] {n432WFCalId, A432WFCalId, A461WFHolDate});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"WFFHolidays"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"WFFHolidays"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts a dated-holiday row through cursor 30; status 1 is reported as
		/// DuplicatePrimaryKey.
		/// </summary>
		protected void Insert1V72( )
		{
			BeforeValidate1V72( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V72( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1V72( 0) ;
				CheckOptimisticConcurrency1V72( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V72( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1V72( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(30, new Object[] {n432WFCalId, A432WFCalId, A461WFHolDate});
							pr_default.close(30);
							pr_default.SmartCacheProvider.SetUpdated("WFFHolidays");
							if ( (pr_default.getStatus(30) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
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
					Load1V72( ) ;
				}
				EndLevel1V72( ) ;
			}
			CloseExtendedTableCursors1V72( ) ;
		}

		/// <summary>
		/// Like Update1V71, runs no write statement, because calendar id and date make up the whole
		/// row; it validates, checks concurrency and reloads.
		/// </summary>
		protected void Update1V72( )
		{
			BeforeValidate1V72( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V72( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V72( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V72( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1V72( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate1V72( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey1V72( ) ;
									/* Save values for previous() function. */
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
				EndLevel1V72( ) ;
			}
			CloseExtendedTableCursors1V72( ) ;
		}

		protected void DeferredUpdate1V72( )
		{
		}

		/// <summary>
		/// Deletes one dated-holiday row through cursor 31. The mode is forced to DLT around
		/// EndLevel1V72, so cursor 0 gets closed.
		/// </summary>
		protected void Delete1V72( )
		{
			Gx_mode = "DLT";
			BeforeValidate1V72( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V72( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1V72( ) ;
				AfterConfirm1V72( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1V72( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(31, new Object[] {n432WFCalId, A432WFCalId, A461WFHolDate});
						pr_default.close(31);
						pr_default.SmartCacheProvider.SetUpdated("WFFHolidays");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode72 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1V72( ) ;
			Gx_mode = sMode72;
		}

		protected void OnDeleteControls1V72( )
		{
			standaloneModal1V72( ) ;
		}

		protected void EndLevel1V72( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens scan cursor 32 for every dated-holiday row of the current calendar id and loads
		/// the first one. ScanKeyEnd1V72 closes it.
		/// </summary>
		public void ScanKeyStart1V72( )
		{
			/* Scan By routine */
			/* Using cursor BC001V34 */
			pr_default.execute(32, new Object[] {n432WFCalId, A432WFCalId});
			RcdFound72 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound72 = 1;
				A461WFHolDate = BC001V34_A461WFHolDate[0];
			}
		}

		protected void ScanKeyNext1V72( )
		{
			/* Scan next routine */
			pr_default.readNext(32);
			RcdFound72 = 0;
			ScanKeyLoad1V72( ) ;
		}

		protected void ScanKeyLoad1V72( )
		{
			sMode72 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound72 = 1;
				A461WFHolDate = BC001V34_A461WFHolDate[0];
			}
			Gx_mode = sMode72;
		}

		protected void ScanKeyEnd1V72( )
		{
			pr_default.close(32);
		}

		protected void AfterConfirm1V72( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1V72( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1V72( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1V72( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1V72( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1V72( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1V72( )
		{
		}

		protected void send_integrity_lvl_hashes1V72( )
		{
		}

		protected void send_integrity_lvl_hashes1V69( )
		{
		}

		/// <summary>
		/// The header has no collection to add to, so its fields are written straight into the
		/// bound SDT.
		/// </summary>
		protected void AddRow1V69( )
		{
			VarsToRow69( bcTWFCalendars) ;
		}

		protected void ReadRow1V69( )
		{
			RowToVars69( bcTWFCalendars, 1) ;
		}

		/// <summary>
		/// Appends a work-schedule item built from the current fields and marks it UPD with
		/// Modified 0, which is how Load and LoadKey present rows that came from the database.
		/// </summary>
		protected void AddRow1V70( )
		{
			SdtTWFCalendars_Level1Item obj70 ;
			obj70 = new SdtTWFCalendars_Level1Item(context);
			VarsToRow70( obj70) ;
			bcTWFCalendars.gxTpr_Level1.Add(obj70, 0);
			obj70.gxTpr_Mode = "UPD";
			obj70.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the Level1 index, then loads that item into the fields, including its mode and
		/// its Modified flag.
		/// </summary>
		protected void ReadRow1V70( )
		{
			nGXsfl_70_idx = (int)(nGXsfl_70_idx+1) ;
			RowToVars70( ((SdtTWFCalendars_Level1Item)bcTWFCalendars.gxTpr_Level1.Item(nGXsfl_70_idx)), 1) ;
		}

		protected void AddRow1V71( )
		{
			SdtTWFCalendars_Level2Item obj71 ;
			obj71 = new SdtTWFCalendars_Level2Item(context);
			VarsToRow71( obj71) ;
			bcTWFCalendars.gxTpr_Level2.Add(obj71, 0);
			obj71.gxTpr_Mode = "UPD";
			obj71.gxTpr_Modified = 0;
		}

		protected void ReadRow1V71( )
		{
			nGXsfl_71_idx = (int)(nGXsfl_71_idx+1) ;
			RowToVars71( ((SdtTWFCalendars_Level2Item)bcTWFCalendars.gxTpr_Level2.Item(nGXsfl_71_idx)), 1) ;
		}

		protected void AddRow1V72( )
		{
			SdtTWFCalendars_Level3 obj72 ;
			obj72 = new SdtTWFCalendars_Level3(context);
			VarsToRow72( obj72) ;
			bcTWFCalendars.gxTpr_Level3.Add(obj72, 0);
			obj72.gxTpr_Mode = "UPD";
			obj72.gxTpr_Modified = 0;
		}

		protected void ReadRow1V72( )
		{
			nGXsfl_72_idx = (int)(nGXsfl_72_idx+1) ;
			RowToVars72( ((SdtTWFCalendars_Level3)bcTWFCalendars.gxTpr_Level3.Item(nGXsfl_72_idx)), 1) ;
		}

		/// <summary>
		/// Resets the name, the description and their Z copies to empty, with the null flags
		/// cleared; the id is left untouched.
		/// </summary>
		protected void InitializeNonKey1V69( )
		{
			A466WFCalName = "";
			n466WFCalName = false;
			A467WFCalDsc = "";
			n467WFCalDsc = false;
			Z466WFCalName = "";
			Z467WFCalDsc = "";
		}

		/// <summary>
		/// Like InitializeNonKey1V69, but also zeroes the id and clears its null flag.
		/// </summary>
		protected void InitAll1V69( )
		{
			A432WFCalId = 0;
			n432WFCalId = false;
			InitializeNonKey1V69( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey1V70( )
		{
			A469WFWrkHourEnd = "";
			Z469WFWrkHourEnd = "";
		}

		/// <summary>
		/// Clears the three key fields and the end hour of the work-schedule level;
		/// ProcessNestedLevel1V70 calls it at the end of its passes.
		/// </summary>
		protected void InitAll1V70( )
		{
			A462WFWrkDayBegin = 0;
			A468WFWrkHourBegin = "";
			A463WFWrkDayEnd = 0;
			InitializeNonKey1V70( ) ;
		}

		protected void StandaloneModalInsert1V70( )
		{
		}

		protected void InitializeNonKey1V71( )
		{
		}

		protected void InitAll1V71( )
		{
			A465WFHolMonth = 0;
			A464WFHolDay = 0;
			InitializeNonKey1V71( ) ;
		}

		protected void StandaloneModalInsert1V71( )
		{
		}

		protected void InitializeNonKey1V72( )
		{
		}

		protected void InitAll1V72( )
		{
			A461WFHolDate = DateTime.MinValue;
			InitializeNonKey1V72( ) ;
		}

		protected void StandaloneModalInsert1V72( )
		{
		}

		/// <summary>
		/// The mode tests compare Gx_mode exactly, so an empty mode matches none of them and IsIns,
		/// IsDlt, IsUpd and IsDsp all return false.
		/// </summary>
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
		/// Copies the header fields, their Z copies and the null flags into the SDT together with
		/// the mode; Convert.ToInt16 turns each flag into 1 or 0.
		/// </summary>
		public void VarsToRow69( SdtTWFCalendars obj69 )
		{
			obj69.gxTpr_Mode = Gx_mode;
			obj69.gxTpr_Wfcalname = A466WFCalName;
			obj69.gxTpr_Wfcaldsc = A467WFCalDsc;
			obj69.gxTpr_Wfcalid = A432WFCalId;
			obj69.gxTpr_Wfcalid_Z = Z432WFCalId;
			obj69.gxTpr_Wfcalname_Z = Z466WFCalName;
			obj69.gxTpr_Wfcaldsc_Z = Z467WFCalDsc;
			obj69.gxTpr_Wfcalid_N = (short)(Convert.ToInt16(n432WFCalId));
			obj69.gxTpr_Wfcalname_N = (short)(Convert.ToInt16(n466WFCalName));
			obj69.gxTpr_Wfcaldsc_N = (short)(Convert.ToInt16(n467WFCalDsc));
			obj69.gxTpr_Mode = Gx_mode;
			return  ;
		}

		public void KeyVarsToRow69( SdtTWFCalendars obj69 )
		{
			obj69.gxTpr_Wfcalid = A432WFCalId;
			return  ;
		}

		/// <summary>
		/// Loads the header from the SDT: the mode, the values, the Z copies and the null flags.
		/// The null flags first set to false are replaced by the SDT's _N values.
		/// </summary>
		public void RowToVars69( SdtTWFCalendars obj69 ,
		                         int forceLoad )
		{
			Gx_mode = obj69.gxTpr_Mode;
			A466WFCalName = obj69.gxTpr_Wfcalname;
			n466WFCalName = false;
			A467WFCalDsc = obj69.gxTpr_Wfcaldsc;
			n467WFCalDsc = false;
			A432WFCalId = obj69.gxTpr_Wfcalid;
			n432WFCalId = false;
			Z432WFCalId = obj69.gxTpr_Wfcalid_Z;
			Z466WFCalName = obj69.gxTpr_Wfcalname_Z;
			Z467WFCalDsc = obj69.gxTpr_Wfcaldsc_Z;
			n432WFCalId = (bool)(Convert.ToBoolean(obj69.gxTpr_Wfcalid_N));
			n466WFCalName = (bool)(Convert.ToBoolean(obj69.gxTpr_Wfcalname_N));
			n467WFCalDsc = (bool)(Convert.ToBoolean(obj69.gxTpr_Wfcaldsc_N));
			Gx_mode = obj69.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Also stores nIsMod_70 as the item's Modified flag, so a row that was marked modified
		/// stays marked after a confirm pass.
		/// </summary>
		public void VarsToRow70( SdtTWFCalendars_Level1Item obj70 )
		{
			obj70.gxTpr_Mode = Gx_mode;
			obj70.gxTpr_Wfwrkhourend = A469WFWrkHourEnd;
			obj70.gxTpr_Wfwrkdaybegin = A462WFWrkDayBegin;
			obj70.gxTpr_Wfwrkhourbegin = A468WFWrkHourBegin;
			obj70.gxTpr_Wfwrkdayend = A463WFWrkDayEnd;
			obj70.gxTpr_Wfwrkdaybegin_Z = Z462WFWrkDayBegin;
			obj70.gxTpr_Wfwrkhourbegin_Z = Z468WFWrkHourBegin;
			obj70.gxTpr_Wfwrkdayend_Z = Z463WFWrkDayEnd;
			obj70.gxTpr_Wfwrkhourend_Z = Z469WFWrkHourEnd;
			obj70.gxTpr_Modified = nIsMod_70;
			return  ;
		}

		/// <summary>
		/// Writes only the three key fields, so the item holds the keys the last write used.
		/// </summary>
		public void KeyVarsToRow70( SdtTWFCalendars_Level1Item obj70 )
		{
			obj70.gxTpr_Wfwrkdaybegin = A462WFWrkDayBegin;
			obj70.gxTpr_Wfwrkhourbegin = A468WFWrkHourBegin;
			obj70.gxTpr_Wfwrkdayend = A463WFWrkDayEnd;
			return  ;
		}

		/// <summary>
		/// Takes the mode, the values, the Z copies and the Modified flag from one Level1 item.
		/// This is the only place where nIsMod_70 is read from the SDT.
		/// </summary>
		public void RowToVars70( SdtTWFCalendars_Level1Item obj70 ,
		                         int forceLoad )
		{
			Gx_mode = obj70.gxTpr_Mode;
			A469WFWrkHourEnd = obj70.gxTpr_Wfwrkhourend;
			A462WFWrkDayBegin = obj70.gxTpr_Wfwrkdaybegin;
			A468WFWrkHourBegin = obj70.gxTpr_Wfwrkhourbegin;
			A463WFWrkDayEnd = obj70.gxTpr_Wfwrkdayend;
			Z462WFWrkDayBegin = obj70.gxTpr_Wfwrkdaybegin_Z;
			Z468WFWrkHourBegin = obj70.gxTpr_Wfwrkhourbegin_Z;
			Z463WFWrkDayEnd = obj70.gxTpr_Wfwrkdayend_Z;
			Z469WFWrkHourEnd = obj70.gxTpr_Wfwrkhourend_Z;
			nIsMod_70 = obj70.gxTpr_Modified;
			return  ;
		}

		public void VarsToRow71( SdtTWFCalendars_Level2Item obj71 )
		{
			obj71.gxTpr_Mode = Gx_mode;
			obj71.gxTpr_Wfholmonth = A465WFHolMonth;
			obj71.gxTpr_Wfholday = A464WFHolDay;
			obj71.gxTpr_Wfholmonth_Z = Z465WFHolMonth;
			obj71.gxTpr_Wfholday_Z = Z464WFHolDay;
			obj71.gxTpr_Modified = nIsMod_71;
			return  ;
		}

		public void KeyVarsToRow71( SdtTWFCalendars_Level2Item obj71 )
		{
			obj71.gxTpr_Wfholmonth = A465WFHolMonth;
			obj71.gxTpr_Wfholday = A464WFHolDay;
			return  ;
		}

		public void RowToVars71( SdtTWFCalendars_Level2Item obj71 ,
		                         int forceLoad )
		{
			Gx_mode = obj71.gxTpr_Mode;
			A465WFHolMonth = obj71.gxTpr_Wfholmonth;
			A464WFHolDay = obj71.gxTpr_Wfholday;
			Z465WFHolMonth = obj71.gxTpr_Wfholmonth_Z;
			Z464WFHolDay = obj71.gxTpr_Wfholday_Z;
			nIsMod_71 = obj71.gxTpr_Modified;
			return  ;
		}

		public void VarsToRow72( SdtTWFCalendars_Level3 obj72 )
		{
			obj72.gxTpr_Mode = Gx_mode;
			obj72.gxTpr_Wfholdate = A461WFHolDate;
			obj72.gxTpr_Wfholdate_Z = Z461WFHolDate;
			obj72.gxTpr_Modified = nIsMod_72;
			return  ;
		}

		public void KeyVarsToRow72( SdtTWFCalendars_Level3 obj72 )
		{
			obj72.gxTpr_Wfholdate = A461WFHolDate;
			return  ;
		}

		public void RowToVars72( SdtTWFCalendars_Level3 obj72 ,
		                         int forceLoad )
		{
			Gx_mode = obj72.gxTpr_Mode;
			A461WFHolDate = obj72.gxTpr_Wfholdate;
			Z461WFHolDate = obj72.gxTpr_Wfholdate_Z;
			nIsMod_72 = obj72.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Fills the bound SDT from the database for the id in obj[0]. The header is read through
		/// scan cursor 16, and the mode is set to UPD when the id is found or INS when it is not.
		/// Each child collection is cleared, then refilled from its scan cursor only when the
		/// header exists. A missing id leaves an INS-mode SDT with empty collections and a
		/// PrimaryKeyNotFound message.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// The parameter is cast to short, so the id must fit the 16-bit range of A432WFCalId.
			A432WFCalId = (short)((short)getParm(obj,0));
			n432WFCalId = false;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1V69( ) ;
			ScanKeyStart1V69( ) ;
			if ( RcdFound69 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z432WFCalId = A432WFCalId;
			}
			ZM1V69( -4) ;
			OnLoadActions1V69( ) ;
			AddRow1V69( ) ;
			bcTWFCalendars.gxTpr_Level1.ClearCollection();
			if ( RcdFound69 == 1 )
			{
				ScanKeyStart1V70( ) ;
				nGXsfl_70_idx = 1;
				while ( RcdFound70 != 0 )
				{
					Z432WFCalId = A432WFCalId;
					Z462WFWrkDayBegin = A462WFWrkDayBegin;
					Z468WFWrkHourBegin = A468WFWrkHourBegin;
					Z463WFWrkDayEnd = A463WFWrkDayEnd;
					// Each loaded row gets Z values equal to its current values, so a later
					// concurrency check compares against what was read here.
					ZM1V70( -5) ;
					OnLoadActions1V70( ) ;
					nRcdExists_70 = 1;
					nIsMod_70 = 0;
					AddRow1V70( ) ;
					nGXsfl_70_idx = (int)(nGXsfl_70_idx+1);
					ScanKeyNext1V70( ) ;
				}
				ScanKeyEnd1V70( ) ;
			}
			bcTWFCalendars.gxTpr_Level2.ClearCollection();
			if ( RcdFound69 == 1 )
			{
				ScanKeyStart1V71( ) ;
				nGXsfl_71_idx = 1;
				while ( RcdFound71 != 0 )
				{
					Z432WFCalId = A432WFCalId;
					Z465WFHolMonth = A465WFHolMonth;
					Z464WFHolDay = A464WFHolDay;
					ZM1V71( -6) ;
					OnLoadActions1V71( ) ;
					nRcdExists_71 = 1;
					nIsMod_71 = 0;
					AddRow1V71( ) ;
					nGXsfl_71_idx = (int)(nGXsfl_71_idx+1);
					ScanKeyNext1V71( ) ;
				}
				ScanKeyEnd1V71( ) ;
			}
			bcTWFCalendars.gxTpr_Level3.ClearCollection();
			if ( RcdFound69 == 1 )
			{
				ScanKeyStart1V72( ) ;
				nGXsfl_72_idx = 1;
				while ( RcdFound72 != 0 )
				{
					Z432WFCalId = A432WFCalId;
					Z461WFHolDate = A461WFHolDate;
					ZM1V72( -7) ;
					OnLoadActions1V72( ) ;
					nRcdExists_72 = 1;
					nIsMod_72 = 0;
					AddRow1V72( ) ;
					nGXsfl_72_idx = (int)(nGXsfl_72_idx+1);
					ScanKeyNext1V72( ) ;
				}
				ScanKeyEnd1V72( ) ;
			}
			// Scan cursor 16 is closed only after all three child scans, which all use the id it
			// loaded.
			ScanKeyEnd1V69( ) ;
			if ( RcdFound69 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, but the id comes from the bound SDT through RowToVars69 and the
		/// header's non-key fields are not reset first. The context's own message list is cleared
		/// before it is swapped for LclMsgLst.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars69( bcTWFCalendars, 0) ;
			ScanKeyStart1V69( ) ;
			if ( RcdFound69 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z432WFCalId = A432WFCalId;
			}
			ZM1V69( -4) ;
			OnLoadActions1V69( ) ;
			AddRow1V69( ) ;
			bcTWFCalendars.gxTpr_Level1.ClearCollection();
			if ( RcdFound69 == 1 )
			{
				ScanKeyStart1V70( ) ;
				nGXsfl_70_idx = 1;
				while ( RcdFound70 != 0 )
				{
					Z432WFCalId = A432WFCalId;
					Z462WFWrkDayBegin = A462WFWrkDayBegin;
					Z468WFWrkHourBegin = A468WFWrkHourBegin;
					Z463WFWrkDayEnd = A463WFWrkDayEnd;
					ZM1V70( -5) ;
					OnLoadActions1V70( ) ;
					nRcdExists_70 = 1;
					nIsMod_70 = 0;
					AddRow1V70( ) ;
					nGXsfl_70_idx = (int)(nGXsfl_70_idx+1);
					ScanKeyNext1V70( ) ;
				}
				ScanKeyEnd1V70( ) ;
			}
			bcTWFCalendars.gxTpr_Level2.ClearCollection();
			if ( RcdFound69 == 1 )
			{
				ScanKeyStart1V71( ) ;
				nGXsfl_71_idx = 1;
				while ( RcdFound71 != 0 )
				{
					Z432WFCalId = A432WFCalId;
					Z465WFHolMonth = A465WFHolMonth;
					Z464WFHolDay = A464WFHolDay;
					ZM1V71( -6) ;
					OnLoadActions1V71( ) ;
					nRcdExists_71 = 1;
					nIsMod_71 = 0;
					AddRow1V71( ) ;
					nGXsfl_71_idx = (int)(nGXsfl_71_idx+1);
					ScanKeyNext1V71( ) ;
				}
				ScanKeyEnd1V71( ) ;
			}
			bcTWFCalendars.gxTpr_Level3.ClearCollection();
			if ( RcdFound69 == 1 )
			{
				ScanKeyStart1V72( ) ;
				nGXsfl_72_idx = 1;
				while ( RcdFound72 != 0 )
				{
					Z432WFCalId = A432WFCalId;
					Z461WFHolDate = A461WFHolDate;
					ZM1V72( -7) ;
					OnLoadActions1V72( ) ;
					nRcdExists_72 = 1;
					nIsMod_72 = 0;
					AddRow1V72( ) ;
					nGXsfl_72_idx = (int)(nGXsfl_72_idx+1);
					ScanKeyNext1V72( ) ;
				}
				ScanKeyEnd1V72( ) ;
			}
			ScanKeyEnd1V69( ) ;
			if ( RcdFound69 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses between insert, update and delete from Gx_mode, whether a row with the current
		/// id exists, and whether the id differs from Z432WFCalId. Example: an SDT loaded for id 3
		/// whose id is changed to 5 arrives in UPD mode with Z still 3. If 5 exists, the id is put
		/// back to 3 and CandidateKeyNotFound is reported; if 5 does not exist, DuplicatePrimaryKey
		/// is reported. An UPD for an unchanged id that has vanished reports the record as deleted.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey1V69( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1V69( ) ;
			}
			else
			{
				if ( RcdFound69 == 1 )
				{
					if ( A432WFCalId != Z432WFCalId )
					{
						A432WFCalId = Z432WFCalId;
						n432WFCalId = false;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						// The AfterTrn call at the end of SaveImpl then finds trnEnded already 0
						// and only clears the message text.
						delete();
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update1V69( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( A432WFCalId != Z432WFCalId )
					{
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert1V69( ) ;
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
							Insert1V69( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save. It isolates the messages, reads the SDT, runs SaveImpl and writes the
		/// outcome back into the SDT, including the UPD mode that follows a successful insert.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars69( bcTWFCalendars, 1) ;
			SaveImpl( ) ;
			VarsToRow69( bcTWFCalendars) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever the SDT's mode is, and returns true when AnyError stayed 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars69( bcTWFCalendars, 1) ;
			Gx_mode = "INS";
			Insert1V69( ) ;
			AfterTrn( ) ;
			VarsToRow69( bcTWFCalendars) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is simply SaveImpl. In any other mode it loads a second SdtTWFCalendars
		/// by the current id, applies the caller's changed fields to it with UpdateDirties, saves
		/// it and copies it back into the bound SDT. That object's messages, error count and mode
		/// then become this one's. If its load fails, nothing is copied and the load errors are
		/// returned.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow69( bcTWFCalendars) ;
			}
			else
			{
				SdtTWFCalendars aux_bc = new SdtTWFCalendars(context);
				IGxSilentTrn auxTrn = aux_bc.getTransaction();
				aux_bc.Load(A432WFCalId);
				if ( auxTrn.Errors() == 0 )
				{
					aux_bc.UpdateDirties(bcTWFCalendars);
					aux_bc.Save();
					((GxUserType)(bcTWFCalendars)).Copy(aux_bc);
				}
				// The auxiliary transaction's message list replaces LclMsgLst, so GetMessages
				// afterwards returns those messages.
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
		/// Public update: isolates the messages, reads the SDT and returns true when UpdateImpl
		/// left AnyError at 0.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars69( bcTWFCalendars, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. When the insert fails and the message at index 1 carries the
		/// DuplicatePrimaryKey id, the messages are cleared and the record is updated instead. Any
		/// other insert failure returns false, with the SDT refreshed from the fields.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars69( bcTWFCalendars, 1) ;
			Gx_mode = "INS";
			Insert1V69( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow69( bcTWFCalendars) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow69( bcTWFCalendars) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates the way Save would, without writing. The same key and mode decisions lead to
		/// the insert, update or delete checks. Afterwards the lookup cursors are closed and the
		/// data stores are rolled back, so no work done during the check remains. The SDT receives
		/// the resolved mode.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars69( bcTWFCalendars, 0) ;
			GetKey1V69( ) ;
			if ( RcdFound69 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A432WFCalId != Z432WFCalId )
				{
					A432WFCalId = Z432WFCalId;
					n432WFCalId = false;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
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
				if ( A432WFCalId != Z432WFCalId )
				{
					Gx_mode = "INS";
					insert_Check();
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check();
					}
				}
			}
			// These are the primary-key lookup cursors that the check paths can open; they are
			// closed before the rollback.
			pr_default.close(7);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			context.RollbackDataStores("twfcalendars_bc",pr_default);
			VarsToRow69( bcTWFCalendars) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError into 0 or 1; any nonzero value reports one error.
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
		/// Reads the mode from the SDT and overwrites Gx_mode with it.
		/// </summary>
		public String GetMode( )
		{
			Gx_mode = bcTWFCalendars.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the class mode and the SDT mode in step.
		/// </summary>
		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			bcTWFCalendars.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Binds an SDT. A different object replaces the bound one, and an empty mode on it becomes
		/// INS. With sdtToBc 1 the current fields are written into the new SDT; with any other
		/// value the fields are loaded from it. Passing the object that is already bound only
		/// defaults its mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcTWFCalendars )
			{
				bcTWFCalendars = (SdtTWFCalendars)(sdt);
				if ( StringUtil.StrCmp(bcTWFCalendars.gxTpr_Mode, "") == 0 )
				{
					bcTWFCalendars.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow69( bcTWFCalendars) ;
				}
				else
				{
					RowToVars69( bcTWFCalendars, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTWFCalendars.gxTpr_Mode, "") == 0 )
				{
					bcTWFCalendars.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Reloads every header field and the mode from the bound SDT.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars69( bcTWFCalendars, 1) ;
			return  ;
		}

		public void ForceCommitOnExit( )
		{
		}

		public SdtTWFCalendars TWFCalendars_BC
		{
			get {
				return bcTWFCalendars ;
			}

		}

		/// <summary>
		/// In this class, pr_default and the result buffers are created only by initialize, so it
		/// has to have run before any load or save.
		/// </summary>
		public override void webExecute( )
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
		/// Closes the lookup cursors and, only for an instance built by the stand-alone
		/// constructor, the connections too.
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
		/// Closes the four primary-key lookup cursors 1, 3, 5 and 7.
		/// </summary>
		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(7);
		}

		/// <summary>
		/// Resets the mode and message fields, allocates every single-element result buffer and
		/// builds the two providers. The order of the arrays in the pr_default table fixes which
		/// buffers each cursor number fills: slot 0 takes the BC001V2 buffers and slot 16 the
		/// BC001V18 buffers. Slots with empty arrays are the ones this class uses for insert,
		/// update and delete.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode69 = "";
			Z466WFCalName = "";
			A466WFCalName = "";
			Z467WFCalDsc = "";
			A467WFCalDsc = "";
			BC001V10_A432WFCalId = new short[1] ;
			BC001V10_n432WFCalId = new bool[] {false} ;
			BC001V10_A466WFCalName = new String[] {""} ;
			BC001V10_n466WFCalName = new bool[] {false} ;
			BC001V10_A467WFCalDsc = new String[] {""} ;
			BC001V10_n467WFCalDsc = new bool[] {false} ;
			BC001V11_A432WFCalId = new short[1] ;
			BC001V11_n432WFCalId = new bool[] {false} ;
			BC001V9_A432WFCalId = new short[1] ;
			BC001V9_n432WFCalId = new bool[] {false} ;
			BC001V9_A466WFCalName = new String[] {""} ;
			BC001V9_n466WFCalName = new bool[] {false} ;
			BC001V9_A467WFCalDsc = new String[] {""} ;
			BC001V9_n467WFCalDsc = new bool[] {false} ;
			BC001V8_A432WFCalId = new short[1] ;
			BC001V8_n432WFCalId = new bool[] {false} ;
			BC001V8_A466WFCalName = new String[] {""} ;
			BC001V8_n466WFCalName = new bool[] {false} ;
			BC001V8_A467WFCalDsc = new String[] {""} ;
			BC001V8_n467WFCalDsc = new bool[] {false} ;
			BC001V15_A242WFInsPrcId = new long[1] ;
			BC001V16_A80WFUsrCod = new String[] {""} ;
			BC001V17_A243WFPrcId = new int[1] ;
			BC001V18_A432WFCalId = new short[1] ;
			BC001V18_n432WFCalId = new bool[] {false} ;
			BC001V18_A466WFCalName = new String[] {""} ;
			BC001V18_n466WFCalName = new bool[] {false} ;
			BC001V18_A467WFCalDsc = new String[] {""} ;
			BC001V18_n467WFCalDsc = new bool[] {false} ;
			Z469WFWrkHourEnd = "";
			A469WFWrkHourEnd = "";
			Z468WFWrkHourBegin = "";
			A468WFWrkHourBegin = "";
			BC001V19_A432WFCalId = new short[1] ;
			BC001V19_n432WFCalId = new bool[] {false} ;
			BC001V19_A462WFWrkDayBegin = new short[1] ;
			BC001V19_A468WFWrkHourBegin = new String[] {""} ;
			BC001V19_A463WFWrkDayEnd = new short[1] ;
			BC001V19_A469WFWrkHourEnd = new String[] {""} ;
			BC001V20_A432WFCalId = new short[1] ;
			BC001V20_n432WFCalId = new bool[] {false} ;
			BC001V20_A462WFWrkDayBegin = new short[1] ;
			BC001V20_A468WFWrkHourBegin = new String[] {""} ;
			BC001V20_A463WFWrkDayEnd = new short[1] ;
			BC001V7_A432WFCalId = new short[1] ;
			BC001V7_n432WFCalId = new bool[] {false} ;
			BC001V7_A462WFWrkDayBegin = new short[1] ;
			BC001V7_A468WFWrkHourBegin = new String[] {""} ;
			BC001V7_A463WFWrkDayEnd = new short[1] ;
			BC001V7_A469WFWrkHourEnd = new String[] {""} ;
			sMode70 = "";
			BC001V6_A432WFCalId = new short[1] ;
			BC001V6_n432WFCalId = new bool[] {false} ;
			BC001V6_A462WFWrkDayBegin = new short[1] ;
			BC001V6_A468WFWrkHourBegin = new String[] {""} ;
			BC001V6_A463WFWrkDayEnd = new short[1] ;
			BC001V6_A469WFWrkHourEnd = new String[] {""} ;
			BC001V24_A432WFCalId = new short[1] ;
			BC001V24_n432WFCalId = new bool[] {false} ;
			BC001V24_A462WFWrkDayBegin = new short[1] ;
			BC001V24_A468WFWrkHourBegin = new String[] {""} ;
			BC001V24_A463WFWrkDayEnd = new short[1] ;
			BC001V24_A469WFWrkHourEnd = new String[] {""} ;
			BC001V25_A432WFCalId = new short[1] ;
			BC001V25_n432WFCalId = new bool[] {false} ;
			BC001V25_A465WFHolMonth = new short[1] ;
			BC001V25_A464WFHolDay = new short[1] ;
			BC001V26_A432WFCalId = new short[1] ;
			BC001V26_n432WFCalId = new bool[] {false} ;
			BC001V26_A465WFHolMonth = new short[1] ;
			BC001V26_A464WFHolDay = new short[1] ;
			BC001V5_A432WFCalId = new short[1] ;
			BC001V5_n432WFCalId = new bool[] {false} ;
			BC001V5_A465WFHolMonth = new short[1] ;
			BC001V5_A464WFHolDay = new short[1] ;
			sMode71 = "";
			BC001V4_A432WFCalId = new short[1] ;
			BC001V4_n432WFCalId = new bool[] {false} ;
			BC001V4_A465WFHolMonth = new short[1] ;
			BC001V4_A464WFHolDay = new short[1] ;
			BC001V29_A432WFCalId = new short[1] ;
			BC001V29_n432WFCalId = new bool[] {false} ;
			BC001V29_A465WFHolMonth = new short[1] ;
			BC001V29_A464WFHolDay = new short[1] ;
			Z461WFHolDate = DateTime.MinValue;
			A461WFHolDate = DateTime.MinValue;
			BC001V30_A432WFCalId = new short[1] ;
			BC001V30_n432WFCalId = new bool[] {false} ;
			BC001V30_A461WFHolDate = new DateTime[] {DateTime.MinValue} ;
			BC001V31_A432WFCalId = new short[1] ;
			BC001V31_n432WFCalId = new bool[] {false} ;
			BC001V31_A461WFHolDate = new DateTime[] {DateTime.MinValue} ;
			BC001V3_A432WFCalId = new short[1] ;
			BC001V3_n432WFCalId = new bool[] {false} ;
			BC001V3_A461WFHolDate = new DateTime[] {DateTime.MinValue} ;
			sMode72 = "";
			BC001V2_A432WFCalId = new short[1] ;
			BC001V2_n432WFCalId = new bool[] {false} ;
			BC001V2_A461WFHolDate = new DateTime[] {DateTime.MinValue} ;
			BC001V34_A432WFCalId = new short[1] ;
			BC001V34_n432WFCalId = new bool[] {false} ;
			BC001V34_A461WFHolDate = new DateTime[] {DateTime.MinValue} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The GAM provider gets no buffer table, since no cursor on it is read here.
			pr_gam = new DataStoreProvider( context, new twfcalendars_bc__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new twfcalendars_bc__default(),
				new Object[][] {
					new Object[] {
					BC001V2_A432WFCalId, BC001V2_A461WFHolDate
					}
					, new Object[] {
					BC001V3_A432WFCalId, BC001V3_A461WFHolDate
					}
					, new Object[] {
					BC001V4_A432WFCalId, BC001V4_A465WFHolMonth, BC001V4_A464WFHolDay
					}
					, new Object[] {
					BC001V5_A432WFCalId, BC001V5_A465WFHolMonth, BC001V5_A464WFHolDay
					}
					, new Object[] {
					BC001V6_A432WFCalId, BC001V6_A462WFWrkDayBegin, BC001V6_A468WFWrkHourBegin, BC001V6_A463WFWrkDayEnd, BC001V6_A469WFWrkHourEnd
					}
					, new Object[] {
					BC001V7_A432WFCalId, BC001V7_A462WFWrkDayBegin, BC001V7_A468WFWrkHourBegin, BC001V7_A463WFWrkDayEnd, BC001V7_A469WFWrkHourEnd
					}
					, new Object[] {
					BC001V8_A432WFCalId, BC001V8_A466WFCalName, BC001V8_n466WFCalName, BC001V8_A467WFCalDsc, BC001V8_n467WFCalDsc
					}
					, new Object[] {
					BC001V9_A432WFCalId, BC001V9_A466WFCalName, BC001V9_n466WFCalName, BC001V9_A467WFCalDsc, BC001V9_n467WFCalDsc
					}
					, new Object[] {
					BC001V10_A432WFCalId, BC001V10_A466WFCalName, BC001V10_n466WFCalName, BC001V10_A467WFCalDsc, BC001V10_n467WFCalDsc
					}
					, new Object[] {
					BC001V11_A432WFCalId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001V15_A242WFInsPrcId
					}
					, new Object[] {
					BC001V16_A80WFUsrCod
					}
					, new Object[] {
					BC001V17_A243WFPrcId
					}
					, new Object[] {
					BC001V18_A432WFCalId, BC001V18_A466WFCalName, BC001V18_n466WFCalName, BC001V18_A467WFCalDsc, BC001V18_n467WFCalDsc
					}
					, new Object[] {
					BC001V19_A432WFCalId, BC001V19_A462WFWrkDayBegin, BC001V19_A468WFWrkHourBegin, BC001V19_A463WFWrkDayEnd, BC001V19_A469WFWrkHourEnd
					}
					, new Object[] {
					BC001V20_A432WFCalId, BC001V20_A462WFWrkDayBegin, BC001V20_A468WFWrkHourBegin, BC001V20_A463WFWrkDayEnd
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001V24_A432WFCalId, BC001V24_A462WFWrkDayBegin, BC001V24_A468WFWrkHourBegin, BC001V24_A463WFWrkDayEnd, BC001V24_A469WFWrkHourEnd
					}
					, new Object[] {
					BC001V25_A432WFCalId, BC001V25_A465WFHolMonth, BC001V25_A464WFHolDay
					}
					, new Object[] {
					BC001V26_A432WFCalId, BC001V26_A465WFHolMonth, BC001V26_A464WFHolDay
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001V29_A432WFCalId, BC001V29_A465WFHolMonth, BC001V29_A464WFHolDay
					}
					, new Object[] {
					BC001V30_A432WFCalId, BC001V30_A461WFHolDate
					}
					, new Object[] {
					BC001V31_A432WFCalId, BC001V31_A461WFHolDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001V34_A432WFCalId, BC001V34_A461WFHolDate
					}
				}
			);
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Explicit interface property that exposes the same context field through IGxSilentTrn.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}
			set {
				context = value ;
			}
		}

	}

}
