/*
 * Reactivates a client application in the GAM store. It resolves the current repository, then
 * selects and row-locks the Application row with AppType 2 that matches that repository and the
 * given client id. If the row has a revoke date, it clears it and stamps the updating user and
 * time, then writes the row back. execute seeds the outputs, and initialize binds one-element
 * buffers that the helper class's getResults fills for each fetched row. ExecutePrivate then
 * drives cursor 0 (the select) and cursor 1 (the update) through pr_default. A missing row yields
 * error code 39, and errors from the repository lookup are passed back unchanged with isOK false.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Programs;
using GeneXus.Security.API;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class clientapplicationauthorize : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns a fresh context and loads its data stores,
		/// so IsMain is true and cleanup closes the connections.
		/// </summary>
		public clientapplicationauthorize( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, and IsMain false leaves that
		/// context's connections open when cleanup runs.
		/// </summary>
		public clientapplicationauthorize( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// isOK starts false and Errors starts as an empty collection, so callers always get
		/// defined outputs. initialize must run before ExecutePrivate because it creates the
		/// buffers and the cursor provider that the query uses.
		/// </summary>
		public void execute( SdtClientApplicationSDT aP0_Application ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9Application = aP0_Application;
			this.AV14isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV14isOK;
			aP2_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Function-style entry: the errors out parameter is written into a field, and the same
		/// collection is returned instead.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtClientApplicationSDT aP0_Application ,
														 out bool aP1_isOK )
		{
			execute(aP0_Application, out aP1_isOK, out aP2_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Seeds the same inputs as execute but hands the run to the base class's SubmitImpl. The
		/// outputs are copied from the fields once that call returns.
		/// </summary>
		public void executeSubmit( SdtClientApplicationSDT aP0_Application ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9Application = aP0_Application;
			this.AV14isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV14isOK;
			aP2_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV14isOK = false ;
			// Fills AV11CacheRepository and replaces AV13Errors with whatever errors the
			// repository lookup reports. Any entry in that collection skips the database work
			// below.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			// Whether to trace comes from the repository settings, so it is only known after the
			// lookup above.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++ClientApplicationAuthorize ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV9Application.ToJSonString(false, true));
			}
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
			}
			else
			{
				// Row-found flag: it stays 0 unless the loop body runs, and that decides whether
				// error 39 is added.
				AV16GXLvl11 = 0 ;
				/* Using cursor P00AD2 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
				// Loops while the cursor status is not 101. The break at the end means at most one
				// row is handled, and that row stays locked by the select until the update below.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A867AppCliId = P00AD2_A867AppCliId[0] ;
					n867AppCliId = P00AD2_n867AppCliId[0] ;
					A897AppType = P00AD2_A897AppType[0] ;
					A1RepId = P00AD2_A1RepId[0] ;
					A873AppCliRevoked = P00AD2_A873AppCliRevoked[0] ;
					n873AppCliRevoked = P00AD2_n873AppCliRevoked[0] ;
					A403AppUpdUser = P00AD2_A403AppUpdUser[0] ;
					n403AppUpdUser = P00AD2_n403AppUpdUser[0] ;
					A402AppUpdDate = P00AD2_A402AppUpdDate[0] ;
					n402AppUpdDate = P00AD2_n402AppUpdDate[0] ;
					A131AppId = P00AD2_A131AppId[0] ;
					AV16GXLvl11 = 1 ;
					// Example: a row revoked at some date gets its revoke date reset to
					// DateTime.MinValue, the logged-in user's GUID from getuserguidloged, and the
					// current time. A row already at MinValue keeps all three stored values.
					if ( DateTime.MinValue != A873AppCliRevoked )
					{
						A873AppCliRevoked = DateTime.MinValue;
						n873AppCliRevoked = false ;
						// GXt_char1 is seeded with the current value and then overwritten by the
						// out parameter of the call.
						GXt_char1 = A403AppUpdUser;
						new getuserguidloged(context ).execute( out  GXt_char1) ;
						A403AppUpdUser = GXt_char1;
						n403AppUpdUser = false ;
						A402AppUpdDate = DateTimeUtil.Now( context);
						n402AppUpdDate = false ;
					}
					// isOK becomes true whether or not the row was revoked, so an already-active
					// client also reports success.
					AV14isOK = true;
					/* Using cursor P00AD3 */
					pr_default.execute(1, new Object[] {n873AppCliRevoked, A873AppCliRevoked, n403AppUpdUser, A403AppUpdUser, n402AppUpdDate, A402AppUpdDate, A1RepId, A131AppId});
					pr_default.close(1);
					// Marks the Application table as changed in the data store's smart cache after
					// the write.
					pr_default.SmartCacheProvider.SetUpdated("Application");
					break;
				}
				pr_default.close(0);
				// No matching row becomes error code 39, with its text looked up from
				// gxdomaingamerrormessages. This covers a wrong repository, a wrong client id, or
				// an application whose AppType is not 2.
				if ( AV16GXLvl11 == 0 )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 39;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "&isOK..:"+StringUtil.BoolToStr( AV14isOK));
					context.StatusMessage( "&Errors:"+AV13Errors.ToJSonString(false));
					context.StatusMessage( "GAMTrace-==++-ClientApplicationAuthorize ====== END !!!");
				}
				cleanup();
			}
		}

		/// <summary>
		/// Closes the cursors, closes the connections only when this instance owns the context, and
		/// then exits through the base class.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each P00AD2_ array has exactly one slot, because getResults writes the current row into
		/// slot 0 of each.
		/// </summary>
		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00AD2_A867AppCliId = new string[] {""} ;
			P00AD2_n867AppCliId = new bool[] {false} ;
			P00AD2_A897AppType = new short[1] ;
			P00AD2_A1RepId = new int[1] ;
			P00AD2_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00AD2_n873AppCliRevoked = new bool[] {false} ;
			P00AD2_A403AppUpdUser = new string[] {""} ;
			P00AD2_n403AppUpdUser = new bool[] {false} ;
			P00AD2_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AD2_n402AppUpdDate = new bool[] {false} ;
			P00AD2_A131AppId = new long[1] ;
			A867AppCliId = "";
			A873AppCliRevoked = DateTime.MinValue;
			A403AppUpdUser = "";
			A402AppUpdDate = DateTime.MinValue;
			GXt_char1 = "";
			AV12Error = new SdtErrorSDT(context);
			// The first inner array lists the buffers in the same order that getResults fills
			// buf[0] to buf[10]. The two update cursors return no columns, so their arrays are
			// empty.
			pr_default = new DataStoreProvider(context, new clientapplicationauthorize__default(),
				new Object[][] {
					new Object[] {
					P00AD2_A867AppCliId, P00AD2_n867AppCliId, P00AD2_A897AppType, P00AD2_A1RepId, P00AD2_A873AppCliRevoked, P00AD2_n873AppCliRevoked, P00AD2_A403AppUpdUser, P00AD2_n403AppUpdUser, P00AD2_A402AppUpdDate, P00AD2_n402AppUpdDate,
					P00AD2_A131AppId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private bool AV14isOK ;
		/// <summary>
		/// The A-prefixed fields hold the current row's columns and the n-prefixed ones hold their
		/// null flags; both are passed to the update cursor.
		/// </summary>
		private bool n867AppCliId ;
		private bool n873AppCliRevoked ;
		private bool n403AppUpdUser ;
		private bool n402AppUpdDate ;
		private short AV16GXLvl11 ;
		private short A897AppType ;
		private int A1RepId ;
		private long A131AppId ;
		private string A867AppCliId ;
		private string A403AppUpdUser ;
		private string GXt_char1 ;
		private DateTime A873AppCliRevoked ;
		private DateTime A402AppUpdDate ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string[] P00AD2_A867AppCliId ;
		private bool[] P00AD2_n867AppCliId ;
		private short[] P00AD2_A897AppType ;
		private int[] P00AD2_A1RepId ;
		private DateTime[] P00AD2_A873AppCliRevoked ;
		private bool[] P00AD2_n873AppCliRevoked ;
		private string[] P00AD2_A403AppUpdUser ;
		private bool[] P00AD2_n403AppUpdUser ;
		private DateTime[] P00AD2_A402AppUpdDate ;
		private bool[] P00AD2_n402AppUpdDate ;
		private long[] P00AD2_A131AppId ;
		private SdtClientApplicationSDT AV9Application ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private SdtErrorSDT AV12Error ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

	/// <summary>
	/// Cursor definitions for the procedure. Each cursor's position in getCursors is the number
	/// that pr_default.execute and close use, so 0 is the select and 1 is the update.
	/// </summary>
	public class clientapplicationauthorize__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built on first use and then shared by every instance, since the definitions are fixed.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00AD2;
				 // The parameter order follows the placeholders in the P00AD2 SQL: repository id
				 // first, then the 40-character client id.
				 prmP00AD2 = new Object[] {
				new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV9Application__Id",GXType.Char,40,0){ChkEmpty=true}
				};
				Object[] prmP00AD3;
				 // There are five parameters here, but the execute call passes eight values: each
				 // of the three Nullable parameters is preceded there by its null flag.
				 prmP00AD3 = new Object[] {
				new ParDef("AppCliRevoked",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0)
				};
				Object[] prmP00AD4;
				 prmP00AD4 = new Object[] {
				new ParDef("AppCliRevoked",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0)
				};
				// The select filters on RepId, AppCliId and AppType 2. FOR UPDATE ... NOWAIT locks
				// the matching row and makes the select fail at once, rather than wait, if the row
				// is already locked.
				def= new CursorDef[] {
					new CursorDef("P00AD2", "SELECT AppCliId, AppType, RepId, AppCliRevoked, AppUpdUser, AppUpdDate, AppId FROM Application WHERE (RepId = :AV11CacheRepository__Id and AppCliId = :AV9Application__Id) AND (AppType = 2) ORDER BY RepId, AppCliId  FOR UPDATE OF AppCliRevoked, AppUpdUser, AppUpdDate NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AD2,1, GxCacheFrequency.HARDLY_EVER ,true,true )
					,new CursorDef("P00AD3", "UPDATE Application SET AppCliRevoked=:AppCliRevoked, AppUpdUser=:AppUpdUser, AppUpdDate=:AppUpdDate  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AD3)
					,new CursorDef("P00AD4", "UPDATE Application SET AppCliRevoked=:AppCliRevoked, AppUpdUser=:AppUpdUser, AppUpdDate=:AppUpdDate  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AD4)
				};
			 }
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by their 1-based position in the select list. Each wasNull call
				// follows its own column, so buf[1], buf[5], buf[7] and buf[9] are the null flags
				// of AppCliId, AppCliRevoked, AppUpdUser and AppUpdDate.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2) ;
					((int[]) buf[3])[0] = rslt.getInt(3) ;
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4) ;
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((long[]) buf[10])[0] = rslt.getLong(7) ;
					return;
			}
		}

		/// <summary>
		/// Routes these cursors to the data store named GAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
