using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Checks two optional application ids, a parent and a base, against gam.Application for one
	/// repository and application type. execute, executeUdp and executeSubmit copy their arguments
	/// into fields, call initialize and then run executePrivate. When a check fails, AV14GiveErrors
	/// chooses the outcome: true adds an ErrorSDT and keeps the id, while false sets that id to 0
	/// and adds no error.
	/// </summary>
	public class gamapplicationvalidapprelated : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true here, so cleanup closes
		/// the connections this instance opened.
		/// </summary>
		public gamapplicationvalidapprelated( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Uses the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamapplicationvalidapprelated( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{

		}

		/// <summary>
		/// The two ref ids are both input and output: they come back as 0 when a check fails and
		/// AV14GiveErrors is false. Each call starts with a new, empty error collection.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CAcheRepository ,
							 short aP1_AppType ,
							 ref long aP2_AppBaseAppId ,
							 ref long aP3_AppParAppId ,
							 bool aP4_GiveErrors ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV11CAcheRepository = aP0_CAcheRepository;
			this.AV10AppType = aP1_AppType;
			this.AV8AppBaseAppId = aP2_AppBaseAppId;
			this.AV9AppParAppId = aP3_AppParAppId;
			this.AV14GiveErrors = aP4_GiveErrors;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize has to run before executePrivate, because it creates pr_default and the
			// one-element buffers that the cursors fill.
			initialize();
			executePrivate();
			// The ids are copied back only after executePrivate, so the caller sees any id that
			// was set to 0.
			aP2_AppBaseAppId=this.AV8AppBaseAppId;
			aP3_AppParAppId=this.AV9AppParAppId;
			aP5_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Does the same work as execute but returns the error collection instead of passing it
		/// out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
														 short aP1_AppType ,
														 ref long aP2_AppBaseAppId ,
														 ref long aP3_AppParAppId ,
														 bool aP4_GiveErrors )
		{
			this.AV11CAcheRepository = aP0_CAcheRepository;
			this.AV10AppType = aP1_AppType;
			this.AV8AppBaseAppId = aP2_AppBaseAppId;
			this.AV9AppParAppId = aP3_AppParAppId;
			this.AV14GiveErrors = aP4_GiveErrors;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_AppBaseAppId=this.AV8AppBaseAppId;
			aP3_AppParAppId=this.AV9AppParAppId;
			aP5_Errors=this.AV13Errors;
			return AV13Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
								   short aP1_AppType ,
								   ref long aP2_AppBaseAppId ,
								   ref long aP3_AppParAppId ,
								   bool aP4_GiveErrors ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamapplicationvalidapprelated objgamapplicationvalidapprelated;
			// A separate instance with its own context does the work on a thread-pool thread, so
			// the caller does not wait for the queries.
			objgamapplicationvalidapprelated = new gamapplicationvalidapprelated();
			objgamapplicationvalidapprelated.AV11CAcheRepository = aP0_CAcheRepository;
			objgamapplicationvalidapprelated.AV10AppType = aP1_AppType;
			objgamapplicationvalidapprelated.AV8AppBaseAppId = aP2_AppBaseAppId;
			objgamapplicationvalidapprelated.AV9AppParAppId = aP3_AppParAppId;
			objgamapplicationvalidapprelated.AV14GiveErrors = aP4_GiveErrors;
			objgamapplicationvalidapprelated.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Starts the new instance's context from the caller's context settings before
			// initialize builds its cursors.
			objgamapplicationvalidapprelated.context.SetSubmitInitialConfig(context);
			objgamapplicationvalidapprelated.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objgamapplicationvalidapprelated);
			aP2_AppBaseAppId=this.AV8AppBaseAppId;
			aP3_AppParAppId=this.AV9AppParAppId;
			aP5_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Runs executePrivate for a queued instance. Any exception is written to the event log and
		/// then rethrown with `throw;`, which keeps the original stack trace.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamapplicationvalidapprelated)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// The parent check and the base check are independent, and both always run. The parent
		/// check can add at most one error and the base check at most one, so the collection ends
		/// with zero, one or two entries.
		/// </summary>
		void executePrivate( )
		{
			// A parent id of 0 means no parent was given, so no query runs and the id stays 0.
			if ( (0==AV9AppParAppId) || (0==AV9AppParAppId) )
			{
				AV9AppParAppId = 0 ;
			}
			else
			{
				// Flag set to 1 once the cursor returns a row; 0 afterwards means nothing matched.
				AV17GXLvl5 = 0 ;
				/* Using cursor P00IS2 */
				pr_default.execute(0, new Object[] {AV11CAcheRepository.gxTpr_Id, AV9AppParAppId, AV10AppType});
				// The body breaks after the first row, so at most one row is read. Only the flag
				// is used afterwards, even though the columns are copied into the A fields.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A897AppType = P00IS2_A897AppType[0] ;
					A131AppId = P00IS2_A131AppId[0] ;
					A1RepId = P00IS2_A1RepId[0] ;
					AV17GXLvl5 = 1 ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 0 is closed before cursor 1 opens on the same provider.
				pr_default.close(0);
				// Example: a parent id of 5 with no matching row in the repository. With
				// AV14GiveErrors false the caller gets 0 back; with true the caller gets 5 back
				// plus one error.
				if ( AV17GXLvl5 == 0 )
				{
					if ( AV14GiveErrors )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 81;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						AV9AppParAppId = 0 ;
					}
				}
			}
			// A base id of 0 means no base was given, so no query runs.
			if ( (0==AV8AppBaseAppId) || (0==AV8AppBaseAppId) )
			{
				AV8AppBaseAppId = 0 ;
			}
			else
			{
				AV18GXLvl28 = 0 ;
				/* Using cursor P00IS3 */
				pr_default.execute(1, new Object[] {AV11CAcheRepository.gxTpr_Id, AV8AppBaseAppId, AV10AppType});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A897AppType = P00IS3_A897AppType[0] ;
					A131AppId = P00IS3_A131AppId[0] ;
					A1RepId = P00IS3_A1RepId[0] ;
					A748AppIsBaseApplication = P00IS3_A748AppIsBaseApplication[0] ;
					AV18GXLvl28 = 1 ;
					// A matching row flagged as a base application passes, and the id is left
					// unchanged.
					if ( A748AppIsBaseApplication )
					{
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// The row exists but is not a base application. This path uses a different
					// error code from the missing-row case further down, so the caller can tell
					// the two apart.
					if ( AV14GiveErrors )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 82;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						AV8AppBaseAppId = 0 ;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// The flag stays 0 only when no row matched. A row that was found but is not a
				// base application has already been handled inside the loop.
				if ( AV18GXLvl28 == 0 )
				{
					if ( AV14GiveErrors )
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 83;
						AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
						AV13Errors.Add(AV12Error, 0);
					}
					else
					{
						AV8AppBaseAppId = 0 ;
					}
				}
			}
			// Every call path goes through cleanup, including the instance queued by
			// executeSubmit.
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors is empty here, so this method's work is closing connections (only when
		/// this instance owns its context) and then calling exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each buffer array holds exactly one element. The order of the arrays inside each inner
		/// Object[] must match the buf indices that getResults writes to; otherwise the cast in
		/// getResults fails or a column lands in the wrong field.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00IS2_A897AppType = new short[1] ;
			P00IS2_A131AppId = new long[1] ;
			P00IS2_A1RepId = new int[1] ;
			AV12Error = new SdtErrorSDT(context);
			P00IS3_A897AppType = new short[1] ;
			P00IS3_A131AppId = new long[1] ;
			P00IS3_A1RepId = new int[1] ;
			P00IS3_A748AppIsBaseApplication = new bool[] {false} ;
			// pr_default executes the cursors that gamapplicationvalidapprelated__default defines.
			// The outer array index here is the cursor number passed to execute, getStatus and
			// close.
			pr_default = new DataStoreProvider(context, new gamapplicationvalidapprelated__default(),
				new Object[][] {
					new Object[] {
					P00IS2_A897AppType, P00IS2_A131AppId, P00IS2_A1RepId
					}
					, new Object[] {
					P00IS3_A897AppType, P00IS3_A131AppId, P00IS3_A1RepId, P00IS3_A748AppIsBaseApplication
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10AppType ;
		/// <summary>
		/// AV17GXLvl5 and AV18GXLvl28 hold only 0 or 1 and record whether cursor 0 or cursor 1
		/// returned a row.
		/// </summary>
		private short AV17GXLvl5 ;
		private short A897AppType ;
		private short AV18GXLvl28 ;
		private int A1RepId ;
		/// <summary>
		/// For both ids, 0 means that application is not given; either id can also be set to 0 as
		/// the result of a failed check.
		/// </summary>
		private long AV8AppBaseAppId ;
		private long AV9AppParAppId ;
		private long A131AppId ;
		private string scmdbuf ;
		private bool AV14GiveErrors ;
		private bool A748AppIsBaseApplication ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private long aP2_AppBaseAppId ;
		private long aP3_AppParAppId ;
		private IDataStoreProvider pr_default ;
		private short[] P00IS2_A897AppType ;
		private long[] P00IS2_A131AppId ;
		private int[] P00IS2_A1RepId ;
		private short[] P00IS3_A897AppType ;
		private long[] P00IS3_A131AppId ;
		private int[] P00IS3_A1RepId ;
		private bool[] P00IS3_A748AppIsBaseApplication ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CAcheRepository ;
		private SdtErrorSDT AV12Error ;
	}

	/// <summary>
	/// Defines the two queries on gam.Application. It binds their parameters from the Object[] that
	/// executePrivate passes and copies each fetched row into the buffers set up in initialize.
	/// </summary>
	public class gamapplicationvalidapprelated__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The position in this array is the cursor number, so def[0] serves the parent check
			// and def[1] serves the base check.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// def is static, so it is built on the first call and then shared by every instance; the
		/// null check skips rebuilding it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def != null )
			{
				return;
			}
			Object[] prmP00IS2;
			 // These descriptors are listed in the same order as the ? placeholders, RepId, AppId
			 // and AppType, and the same order as setParameters.
			 prmP00IS2 = new Object[] {
			new Object[] {"AV11CAcheRepository__Id",GeneXus.Data.GXType.Int32,9,0} ,
			new Object[] {"AV9AppParAppId",GeneXus.Data.GXType.Int64,12,0} ,
			new Object[] {"AV10AppType",GeneXus.Data.GXType.Int16,1,0}
			} ;
			Object[] prmP00IS3;
			 prmP00IS3 = new Object[] {
			new Object[] {"AV11CAcheRepository__Id",GeneXus.Data.GXType.Int32,9,0} ,
			new Object[] {"AV8AppBaseAppId",GeneXus.Data.GXType.Int64,12,0} ,
			new Object[] {"AV10AppType",GeneXus.Data.GXType.Int16,1,0}
			} ;
			// Both queries use identical filters. P00IS2 limits the result to one row in the
			// database, while P00IS3 returns every match and relies on the caller's loop stopping
			// after the first.
			def= new CursorDef[] {
					new CursorDef("P00IS2", "SELECT AppType, AppId, RepId FROM gam.Application WHERE (RepId = ? and AppId = ?) AND (AppType = ?) ORDER BY RepId, AppId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00IS2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00IS3", "SELECT AppType, AppId, RepId, AppIsBaseApplication FROM gam.Application WHERE (RepId = ? and AppId = ?) AND (AppType = ?) ORDER BY RepId, AppId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00IS3,1, GxCacheFrequency.OFF ,false,true )
			};
		}

		/// <summary>
		/// Columns are read by 1-based position into element 0 of each buffer. Cursor 1 reads a
		/// fourth column, AppIsBaseApplication, into its bool buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						((bool[]) buf[3])[0] = rslt.getBool(4) ;
						break;
			}
		}

		/// <summary>
		/// The casts require the values in parms to be boxed as int, long and short, which is how
		/// executePrivate builds them from the repository Id, the id being checked and AV10AppType.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
			}
		}

		/// <summary>
		/// Returns "GAM", which ties these cursors to the GAM data store instead of Default.
		/// </summary>
		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Looks up one menu option by id through applicationmenuoptionapi with the action "Display".
	/// It does this only when the given menu has a non-blank Guid; otherwise it returns a single
	/// error and makes no API call.
	/// </summary>
	public class applicationmenugetmenuoptionbyid : GXProcedure
	{
		public applicationmenugetmenuoptionbyid( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup does not close the caller's
		/// connections.
		/// </summary>
		public applicationmenugetmenuoptionbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{

		}

		/// <summary>
		/// The option passed out is a new object created on each call. Its Id is set before the API
		/// fills in the rest, so on failure the caller may get an option that is empty apart from
		/// that Id.
		/// </summary>
		public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
							 long aP1_ApplicationId ,
							 long aP2_MenuOptionId ,
							 out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV15ApplicationId = aP1_ApplicationId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Does the same work as execute but returns the error collection.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
														 long aP1_ApplicationId ,
														 long aP2_MenuOptionId ,
														 out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV15ApplicationId = aP1_ApplicationId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
								   long aP1_ApplicationId ,
								   long aP2_MenuOptionId ,
								   out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationmenugetmenuoptionbyid objapplicationmenugetmenuoptionbyid;
			objapplicationmenugetmenuoptionbyid = new applicationmenugetmenuoptionbyid();
			objapplicationmenugetmenuoptionbyid.AV9ApplicationMenu = aP0_ApplicationMenu;
			objapplicationmenugetmenuoptionbyid.AV15ApplicationId = aP1_ApplicationId;
			objapplicationmenugetmenuoptionbyid.AV14MenuOptionId = aP2_MenuOptionId;
			objapplicationmenugetmenuoptionbyid.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			objapplicationmenugetmenuoptionbyid.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationmenugetmenuoptionbyid.context.SetSubmitInitialConfig(context);
			objapplicationmenugetmenuoptionbyid.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objapplicationmenugetmenuoptionbyid);
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationmenugetmenuoptionbyid)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Copying RTrim's result before IsNullOrEmpty makes a Guid made only of spaces count as
		/// missing.
		/// </summary>
		void executePrivate( )
		{
			AV13isOk = false ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid)) )
			{
				AV10ApplicationMenuOption.gxTpr_Id = AV14MenuOptionId;
				// The API's out parameter replaces AV12Errors, so on this path the returned errors
				// are the API's own collection, not the one created in execute.
				new applicationmenuoptionapi(context ).execute(  "Display",  AV15ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
				if ( AV12Errors.Count == 0 )
				{
					AV13isOk = true ;
				}
			}
			else
			{
				// Reached only when the menu Guid is blank; the error message is looked up from
				// its code through gxdomaingamerrormessages.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 237;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11Error = new SdtErrorSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private long AV15ApplicationId ;
		private long AV14MenuOptionId ;
		private bool AV13isOk ;
		private SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationMenuSDT AV9ApplicationMenu ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private SdtErrorSDT AV11Error ;
	}

}
