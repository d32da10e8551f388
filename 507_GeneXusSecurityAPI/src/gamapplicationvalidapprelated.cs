/*
 * Checks two optional application ids against the APPLICATION table of the repository given by the
 * cache repository argument, and hands back the ids plus any errors. The parent id passes when a
 * row with that repository and id has the requested application type. The base id passes when its
 * row is flagged as a base application. A zero id is skipped. A failed check either appends an
 * error coded 80 to 83 (GiveErrors true) or resets that id to 0, so the caller reads the adjusted
 * ids back through the ref parameters.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security.Authentication;
using GeneXus.Security.Authorization;
using GeneXus.Security.Cryptography;
using GeneXus.Security.Web;
using GeneXus.Security.Web.WebFunctions;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web.Security;
using System;
namespace GeneXus.Security.API {
	/// <summary>
	/// All working state lives in fields: execute copies the arguments in, ExecutePrivate reads and
	/// rewrites them, and execute copies the ids and the error collection back out.
	/// </summary>
	public class gamapplicationvalidapprelated : GXProcedure {
		/// <summary>
		/// Stand-alone constructor that builds its own context and sets IsMain, so cleanup also
		/// closes the context's connections.
		/// </summary>
		public gamapplicationvalidapprelated( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			#pragma warning disable 162
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
			#pragma warning restore 162
		}

		/// <summary>
		/// Constructor for running inside a caller's context; IsMain is false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public gamapplicationvalidapprelated( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize runs before ExecuteImpl and builds the row buffers and the cursor provider
		/// that ExecutePrivate needs. It also creates AV13Errors again, so the collection handed
		/// back is the one made there.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CAcheRepository ,
							 short aP1_AppType ,
							 ref long aP2_AppParAppId ,
							 ref long aP3_AppBaseAppId ,
							 bool aP4_GiveErrors ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV11CAcheRepository = aP0_CAcheRepository;
			this.AV10AppType = aP1_AppType;
			this.AV9AppParAppId = aP2_AppParAppId;
			this.AV8AppBaseAppId = aP3_AppBaseAppId;
			this.AV14GiveErrors = aP4_GiveErrors;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP2_AppParAppId=this.AV9AppParAppId;
			aP3_AppBaseAppId=this.AV8AppBaseAppId;
			aP5_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Returns the error collection directly; the adjusted ids still come back through the ref
		/// parameters.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
														 short aP1_AppType ,
														 ref long aP2_AppParAppId ,
														 ref long aP3_AppBaseAppId ,
														 bool aP4_GiveErrors )
		{
			execute(aP0_CAcheRepository, aP1_AppType, ref aP2_AppParAppId, ref aP3_AppBaseAppId, aP4_GiveErrors, out aP5_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Same copy-in and copy-out as execute, but runs through SubmitImpl, and this method does
		/// not call initialize.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
								   short aP1_AppType ,
								   ref long aP2_AppParAppId ,
								   ref long aP3_AppBaseAppId ,
								   bool aP4_GiveErrors ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV11CAcheRepository = aP0_CAcheRepository;
			this.AV10AppType = aP1_AppType;
			this.AV9AppParAppId = aP2_AppParAppId;
			this.AV8AppBaseAppId = aP3_AppBaseAppId;
			this.AV14GiveErrors = aP4_GiveErrors;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_AppParAppId=this.AV9AppParAppId;
			aP3_AppBaseAppId=this.AV8AppBaseAppId;
			aP5_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			// A zero parent id means no parent, so no lookup is made for it.
			if ( ( AV9AppParAppId == 0L ) || ( AV9AppParAppId == 0 ) )
			{
				AV9AppParAppId = 0;
			}
			else if ( AV9AppParAppId != 0 )
			{
				// Stays 0 unless the cursor yields a row, which separates an unknown id (code 81)
				// from a wrong type (code 80).
				AV15GXLvl6 = 0;
				/* Using cursor P00IS2 */
				pr_default.execute(0, new Object[] {AV11CAcheRepository.gxTpr_Id, AV9AppParAppId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A131AppId = P00IS2_A131AppId[0];
					A1RepId = P00IS2_A1RepId[0];
					A897AppType = P00IS2_A897AppType[0];
					AV15GXLvl6 = 1;
					// Example: requested type 2 and row type 2 leave the loop with the id kept and
					// no error; row type 3 takes the mismatch branch.
					if ( A897AppType == AV10AppType )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					else
					{
						// The error message is looked up from its numeric code, and the passed id
						// is left unchanged.
						if ( AV14GiveErrors )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 80;
							AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
							AV13Errors.Add(AV12Error, 0);
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						else
						{
							// Without GiveErrors, a type mismatch clears the id silently, so the
							// caller sees no parent.
							AV9AppParAppId = 0;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
					}
					pr_default.readNext(0);
				}
				// The cursor is closed on every path, including the early breaks.
				pr_default.close(0);
				// No row means the repository holds no application with this id.
				if ( AV15GXLvl6 == 0 )
				{
					if ( AV14GiveErrors )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 81;
						AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						AV9AppParAppId = 0;
					}
				}
			}
			// The base id repeats the same pattern through cursor 1, checking the base-application
			// flag instead of the type. It runs even when the parent check failed, so at most two
			// errors (one per id) can be returned.
			if ( ( AV8AppBaseAppId == 0L ) || ( AV8AppBaseAppId == 0 ) )
			{
				AV8AppBaseAppId = 0;
			}
			else if ( AV8AppBaseAppId != 0 )
			{
				// Plays the same found-a-row role for the base lookup, separating code 83 from
				// code 82.
				AV16GXLvl41 = 0;
				/* Using cursor P00IS3 */
				pr_default.execute(1, new Object[] {AV11CAcheRepository.gxTpr_Id, AV8AppBaseAppId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A131AppId = P00IS3_A131AppId[0];
					A1RepId = P00IS3_A1RepId[0];
					A748AppIsBaseApplication = P00IS3_A748AppIsBaseApplication[0];
					AV16GXLvl41 = 1;
					// A row whose flag is true accepts the id; a false flag gives code 82 or
					// clears the id.
					if ( A748AppIsBaseApplication )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					else
					{
						if ( AV14GiveErrors )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 82;
							AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
							AV13Errors.Add(AV12Error, 0);
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						else
						{
							AV8AppBaseAppId = 0;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// No matching row gives code 83 with GiveErrors, otherwise the base id is cleared.
				if ( AV16GXLvl41 == 0 )
				{
					if ( AV14GiveErrors )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 83;
						AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						AV8AppBaseAppId = 0;
					}
				}
			}
			// Closes the cursors, closes connections only when IsMain is set, then calls ExitApp.
			cleanup();
		}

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
		/// The one-element arrays are the row buffers that the provider fills on each read. Each
		/// Object[] group is ordered as cursor 0 then cursor 1, and its arrays follow the SELECT
		/// column order, because getResults writes buf[0..2] in that order.
		/// </summary>
		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00IS2_A131AppId = new long[1] ;
			P00IS2_A1RepId = new int[1] ;
			P00IS2_A897AppType = new short[1] ;
			AV12Error = new SdtErrorSDT(context);
			P00IS3_A131AppId = new long[1] ;
			P00IS3_A1RepId = new int[1] ;
			P00IS3_A748AppIsBaseApplication = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new gamapplicationvalidapprelated__default(),
				new Object[][] {
					new Object[] {
					P00IS2_A131AppId, P00IS2_A1RepId, P00IS2_A897AppType
					}
					, new Object[] {
					P00IS3_A131AppId, P00IS3_A1RepId, P00IS3_A748AppIsBaseApplication
					}
				}
			);
		}

		private short AV10AppType ;
		private short AV15GXLvl6 ;
		private short A897AppType ;
		private short AV16GXLvl41 ;
		private int A1RepId ;
		private long AV9AppParAppId ;
		private long AV8AppBaseAppId ;
		private long A131AppId ;
		private bool AV14GiveErrors ;
		private bool A748AppIsBaseApplication ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV11CAcheRepository ;
		private long aP2_AppParAppId ;
		private long aP3_AppBaseAppId ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private IDataStoreProvider pr_default ;
		private long[] P00IS2_A131AppId ;
		private int[] P00IS2_A1RepId ;
		private short[] P00IS2_A897AppType ;
		private SdtErrorSDT AV12Error ;
		private long[] P00IS3_A131AppId ;
		private int[] P00IS3_A1RepId ;
		private bool[] P00IS3_A748AppIsBaseApplication ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
	}

	/// <summary>
	/// Supplies the two SQL cursors and copies their result columns into the procedure's buffers.
	/// </summary>
	public class gamapplicationvalidapprelated__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00IS2;
				prmP00IS2 = new Object[] {
				new ParDef("?AV11CAcheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV9AppParAppId",GXType.Int64,12,0)
				};
				Object[] prmP00IS3;
				prmP00IS3 = new Object[] {
				new ParDef("?AV11CAcheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV8AppBaseAppId",GXType.Int64,12,0)
				};
				// Both SELECTs filter on REPID and APPID and differ only in the third column:
				// APPTYPE for cursor 0, APPISBASEAPPLICATION for cursor 1.
				def = new CursorDef[] {
					new CursorDef("P00IS2", "SELECT \"APPID\", \"REPID\", \"APPTYPE\" FROM \"APPLICATION\" WHERE \"REPID\" = ? and \"APPID\" = ? ORDER BY \"REPID\", \"APPID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
					,new CursorDef("P00IS3", "SELECT \"APPID\", \"REPID\", \"APPISBASEAPPLICATION\" FROM \"APPLICATION\" WHERE \"REPID\" = ? and \"APPID\" = ? ORDER BY \"REPID\", \"APPID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS3,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Writes columns 1 to 3 of the current row into element 0 of each buffer; column 3 is read
		/// as a short for cursor 0 and as a bool for cursor 1.
		/// </summary>
		public void getResults( int cursor ,
									   IFieldGetter rslt ,
									   Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
										  IFieldSetter stmt ,
										  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
