/*
 * Copies every row of gam.AppAuthReq into gam.GXA0173, one insert per row, reading rows in RepId
 * then AppAuthReqId order, and commits all of them together at the end. The procedure class walks
 * a select cursor and sends each row to an insert cursor. The helper class defines those two
 * cursors, fills the row buffers from each fetched record, and binds the insert parameters. A
 * caller either runs execute, which calls initialize before executePrivate, or runs executeSubmit,
 * which does the same work on a new instance on a thread-pool thread. Four nullable columns keep
 * their nulls through separate boolean flags that travel beside their values.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using IBM.Data.Informix;
using System.Threading;
namespace Jalnora.Security.API
{
	public class appauthreqconversion : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It builds a new context and loads the data
		/// stores. IsMain is true, so cleanup closes the connections when the run ends.
		/// </summary>
		public appauthreqconversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when the procedure runs inside a caller's context. IsMain is false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public appauthreqconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run first because it creates pr_default and the buffers that
		/// executePrivate reads. executePrivate ends by calling cleanup.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once. The new instance takes the submit configuration from this context and
		/// is initialized here. It is then passed to the thread pool as the state object, so
		/// executePrivateCatch works on that copy and not on this instance.
		/// </summary>
		public void executeSubmit( )
		{
			appauthreqconversion objappauthreqconversion;
			objappauthreqconversion = new appauthreqconversion();
			objappauthreqconversion.context.SetSubmitInitialConfig(context);
			objappauthreqconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objappauthreqconversion);
		}

		/// <summary>
		/// Runs on the thread-pool thread. An exception is written to the event log and then thrown
		/// again.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((appauthreqconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 2 U5 HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor APPAUTHREQ2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Cursor 0 places each fetched row in slot 0 of the one-element arrays that
				// initialize registered, so these assignments copy out the current row.
				A932AppAuthReqSesToken = APPAUTHREQ2_A932AppAuthReqSesToken[0];
				n932AppAuthReqSesToken = APPAUTHREQ2_n932AppAuthReqSesToken[0];
				A930AppAuthReqUserAppPrmCode = APPAUTHREQ2_A930AppAuthReqUserAppPrmCode[0];
				n930AppAuthReqUserAppPrmCode = APPAUTHREQ2_n930AppAuthReqUserAppPrmCode[0];
				A929AppAuthReqCreated = APPAUTHREQ2_A929AppAuthReqCreated[0];
				A596AppPrmGUID = APPAUTHREQ2_A596AppPrmGUID[0];
				A131AppId = APPAUTHREQ2_A131AppId[0];
				A903AppAuthReqRevoked = APPAUTHREQ2_A903AppAuthReqRevoked[0];
				n903AppAuthReqRevoked = APPAUTHREQ2_n903AppAuthReqRevoked[0];
				A902AppAuthReqAuthorized = APPAUTHREQ2_A902AppAuthReqAuthorized[0];
				n902AppAuthReqAuthorized = APPAUTHREQ2_n902AppAuthReqAuthorized[0];
				A900AppAuthReqResponseType = APPAUTHREQ2_A900AppAuthReqResponseType[0];
				A899AppAuthReqRedirURL = APPAUTHREQ2_A899AppAuthReqRedirURL[0];
				A898AppAuthReqId = APPAUTHREQ2_A898AppAuthReqId[0];
				A1RepId = APPAUTHREQ2_A1RepId[0];
				// The AV variables become the insert parameters, so the copy carries the same
				// values as the source row.
				AV2RepId = A1RepId;
				AV3AppAuthReqId = A898AppAuthReqId;
				AV4AppAuthReqRedirURL = A899AppAuthReqRedirURL;
				AV5AppAuthReqResponseType = A900AppAuthReqResponseType;
				// When the source column is null, the value is set to DateTime.MinValue and the
				// flag ends true. setParameters then binds SQL NULL and ignores the placeholder
				// date. Otherwise the flag is false and the real date is bound.
				if ( APPAUTHREQ2_n902AppAuthReqAuthorized[0] )
				{
					AV6AppAuthReqAuthorized = DateTime.MinValue;
					nV6AppAuthReqAuthorized = false;
					nV6AppAuthReqAuthorized = true;
				}
				else
				{
					AV6AppAuthReqAuthorized = A902AppAuthReqAuthorized;
					nV6AppAuthReqAuthorized = false;
				}
				if ( APPAUTHREQ2_n903AppAuthReqRevoked[0] )
				{
					AV7AppAuthReqRevoked = DateTime.MinValue;
					nV7AppAuthReqRevoked = false;
					nV7AppAuthReqRevoked = true;
				}
				else
				{
					AV7AppAuthReqRevoked = A903AppAuthReqRevoked;
					nV7AppAuthReqRevoked = false;
				}
				AV8AppId = A131AppId;
				AV9AppPrmGUID = A596AppPrmGUID;
				AV10AppAuthReqCreated = A929AppAuthReqCreated;
				// Same null handling for strings, with "" as the placeholder value while the flag
				// is true. The next block treats the session token the same way.
				if ( APPAUTHREQ2_n930AppAuthReqUserAppPrmCode[0] )
				{
					AV11AppAuthReqUserAppPrmCode = "";
					nV11AppAuthReqUserAppPrmCode = false;
					nV11AppAuthReqUserAppPrmCode = true;
				}
				else
				{
					AV11AppAuthReqUserAppPrmCode = A930AppAuthReqUserAppPrmCode;
					nV11AppAuthReqUserAppPrmCode = false;
				}
				if ( APPAUTHREQ2_n932AppAuthReqSesToken[0] )
				{
					AV12AppAuthReqSesToken = "";
					nV12AppAuthReqSesToken = false;
					nV12AppAuthReqSesToken = true;
				}
				else
				{
					AV12AppAuthReqSesToken = A932AppAuthReqSesToken;
					nV12AppAuthReqSesToken = false;
				}
				/* Using cursor APPAUTHREQ3 */
				pr_default.execute(1, new Object[] { AV2RepId, AV3AppAuthReqId, AV4AppAuthReqRedirURL, AV5AppAuthReqResponseType, nV6AppAuthReqAuthorized, AV6AppAuthReqAuthorized, nV7AppAuthReqRevoked, AV7AppAuthReqRevoked, AV8AppId, AV9AppPrmGUID, AV10AppAuthReqCreated, nV11AppAuthReqUserAppPrmCode, AV11AppAuthReqUserAppPrmCode, nV12AppAuthReqSesToken, AV12AppAuthReqSesToken});
				// The 15-element array given to execute(1) must keep the order that setParameters
				// reads. Each null flag sits directly before its value, for example nV6 at index 4
				// and AV6 at index 5.
				pr_default.close(1);
				// Tells the default store's smart cache that GXA0173 has changed, so cached reads
				// of that table are refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0173");
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and any
				// other status clears both. The loop goes on either way, so only the last row's
				// outcome is left in Gx_err.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				// Fetches the next source row into the same buffers. When the cursor reports
				// status 101, the loop ends.
				pr_default.readNext(0);
			}
			// The commit happens once, inside cleanup, after every row has been inserted.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Commits all pending inserts under the name AppAuthReqConversion. Connections are closed
		/// only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			pr_default.commit("AppAuthReqConversion");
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
		/// The object array given to DataStoreProvider must list the buffers in the same order as
		/// buf[0] to buf[14] in getResults. The second array is empty because cursor 1 only inserts
		/// and returns no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			APPAUTHREQ2_A932AppAuthReqSesToken = new string[] {""} ;
			APPAUTHREQ2_n932AppAuthReqSesToken = new bool[] {false} ;
			APPAUTHREQ2_A930AppAuthReqUserAppPrmCode = new string[] {""} ;
			APPAUTHREQ2_n930AppAuthReqUserAppPrmCode = new bool[] {false} ;
			APPAUTHREQ2_A929AppAuthReqCreated = new DateTime[] {DateTime.MinValue} ;
			APPAUTHREQ2_A596AppPrmGUID = new string[] {""} ;
			APPAUTHREQ2_A131AppId = new long[1] ;
			APPAUTHREQ2_A903AppAuthReqRevoked = new DateTime[] {DateTime.MinValue} ;
			APPAUTHREQ2_n903AppAuthReqRevoked = new bool[] {false} ;
			APPAUTHREQ2_A902AppAuthReqAuthorized = new DateTime[] {DateTime.MinValue} ;
			APPAUTHREQ2_n902AppAuthReqAuthorized = new bool[] {false} ;
			APPAUTHREQ2_A900AppAuthReqResponseType = new string[] {""} ;
			APPAUTHREQ2_A899AppAuthReqRedirURL = new string[] {""} ;
			APPAUTHREQ2_A898AppAuthReqId = new string[] {""} ;
			APPAUTHREQ2_A1RepId = new int[1] ;
			A932AppAuthReqSesToken = "";
			A930AppAuthReqUserAppPrmCode = "";
			A929AppAuthReqCreated = (DateTime)(DateTime.MinValue);
			A596AppPrmGUID = "";
			A903AppAuthReqRevoked = (DateTime)(DateTime.MinValue);
			A902AppAuthReqAuthorized = (DateTime)(DateTime.MinValue);
			A900AppAuthReqResponseType = "";
			A899AppAuthReqRedirURL = "";
			A898AppAuthReqId = "";
			AV3AppAuthReqId = "";
			AV4AppAuthReqRedirURL = "";
			AV5AppAuthReqResponseType = "";
			AV6AppAuthReqAuthorized = (DateTime)(DateTime.MinValue);
			AV7AppAuthReqRevoked = (DateTime)(DateTime.MinValue);
			AV9AppPrmGUID = "";
			AV10AppAuthReqCreated = (DateTime)(DateTime.MinValue);
			AV11AppAuthReqUserAppPrmCode = "";
			AV12AppAuthReqSesToken = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new appauthreqconversion__default(),
				new Object[][] {
					new Object[] {
					APPAUTHREQ2_A932AppAuthReqSesToken, APPAUTHREQ2_n932AppAuthReqSesToken, APPAUTHREQ2_A930AppAuthReqUserAppPrmCode, APPAUTHREQ2_n930AppAuthReqUserAppPrmCode, APPAUTHREQ2_A929AppAuthReqCreated, APPAUTHREQ2_A596AppPrmGUID, APPAUTHREQ2_A131AppId, APPAUTHREQ2_A903AppAuthReqRevoked, APPAUTHREQ2_n903AppAuthReqRevoked, APPAUTHREQ2_A902AppAuthReqAuthorized,
					APPAUTHREQ2_n902AppAuthReqAuthorized, APPAUTHREQ2_A900AppAuthReqResponseType, APPAUTHREQ2_A899AppAuthReqRedirURL, APPAUTHREQ2_A898AppAuthReqId, APPAUTHREQ2_A1RepId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields with the A prefix hold the current source row, AV fields hold the insert
		/// parameters, and n fields hold the null flags for the nullable columns.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private int A1RepId ;
		private int GIGXA0173 ;
		private int AV2RepId ;
		private long A131AppId ;
		private long AV8AppId ;
		private string scmdbuf ;
		private string A932AppAuthReqSesToken ;
		private string A930AppAuthReqUserAppPrmCode ;
		private string A596AppPrmGUID ;
		private string A900AppAuthReqResponseType ;
		private string A898AppAuthReqId ;
		private string AV3AppAuthReqId ;
		private string AV5AppAuthReqResponseType ;
		private string AV9AppPrmGUID ;
		private string AV11AppAuthReqUserAppPrmCode ;
		private string AV12AppAuthReqSesToken ;
		private string Gx_emsg ;
		private DateTime A929AppAuthReqCreated ;
		private DateTime A903AppAuthReqRevoked ;
		private DateTime A902AppAuthReqAuthorized ;
		private DateTime AV6AppAuthReqAuthorized ;
		private DateTime AV7AppAuthReqRevoked ;
		private DateTime AV10AppAuthReqCreated ;
		private bool n932AppAuthReqSesToken ;
		private bool n930AppAuthReqUserAppPrmCode ;
		private bool n903AppAuthReqRevoked ;
		private bool n902AppAuthReqAuthorized ;
		private bool nV6AppAuthReqAuthorized ;
		private bool nV7AppAuthReqRevoked ;
		private bool nV11AppAuthReqUserAppPrmCode ;
		private bool nV12AppAuthReqSesToken ;
		private string A899AppAuthReqRedirURL ;
		private string AV4AppAuthReqRedirURL ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays shared with the cursor. Each fetch overwrites slot 0.
		/// </summary>
		private string[] APPAUTHREQ2_A932AppAuthReqSesToken ;
		private bool[] APPAUTHREQ2_n932AppAuthReqSesToken ;
		private string[] APPAUTHREQ2_A930AppAuthReqUserAppPrmCode ;
		private bool[] APPAUTHREQ2_n930AppAuthReqUserAppPrmCode ;
		private DateTime[] APPAUTHREQ2_A929AppAuthReqCreated ;
		private string[] APPAUTHREQ2_A596AppPrmGUID ;
		private long[] APPAUTHREQ2_A131AppId ;
		private DateTime[] APPAUTHREQ2_A903AppAuthReqRevoked ;
		private bool[] APPAUTHREQ2_n903AppAuthReqRevoked ;
		private DateTime[] APPAUTHREQ2_A902AppAuthReqAuthorized ;
		private bool[] APPAUTHREQ2_n902AppAuthReqAuthorized ;
		private string[] APPAUTHREQ2_A900AppAuthReqResponseType ;
		private string[] APPAUTHREQ2_A899AppAuthReqRedirURL ;
		private string[] APPAUTHREQ2_A898AppAuthReqId ;
		private int[] APPAUTHREQ2_A1RepId ;
	}

	/// <summary>
	/// Defines and drives the two cursors: index 0 is the select over gam.AppAuthReq and index 1 is
	/// the insert into gam.GXA0173. These indexes match the execute(0) and execute(1) calls.
	/// </summary>
	public class appauthreqconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and shared by every instance
		/// after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmAPPAUTHREQ2;
				prmAPPAUTHREQ2 = new Object[] {
				};
				Object[] prmAPPAUTHREQ3;
				// Gives the name, Informix type and sizes of each of the eleven insert
				// placeholders, in placeholder order. The date parameters are nullable at bind
				// time through setParameters.
				prmAPPAUTHREQ3 = new Object[] {
				new Object[] {"AV2RepId",IfxType.Integer,9,0} ,
				new Object[] {"AV3AppAuthReqId",IfxType.Char,254,0} ,
				new Object[] {"AV4AppAuthReqRedirURL",IfxType.VarChar,2048,250} ,
				new Object[] {"AV5AppAuthReqResponseType",IfxType.Char,5,0} ,
				new Object[] {"AV6AppAuthReqAuthorized",IfxType.DateTime,10,5} ,
				new Object[] {"AV7AppAuthReqRevoked",IfxType.DateTime,10,5} ,
				new Object[] {"AV8AppId",IfxType.Int8,12,0} ,
				new Object[] {"AV9AppPrmGUID",IfxType.Char,40,0} ,
				new Object[] {"AV10AppAuthReqCreated",IfxType.DateTime,10,5} ,
				new Object[] {"AV11AppAuthReqUserAppPrmCode",IfxType.Char,80,0} ,
				new Object[] {"AV12AppAuthReqSesToken",IfxType.Char,120,0}
				};
				// The select has no parameters. Its ORDER BY fixes the order in which rows are
				// copied.
				def = new CursorDef[] {
					new CursorDef("APPAUTHREQ2", "SELECT AppAuthReqSesToken, AppAuthReqUserAppPrmCode, AppAuthReqCreated, AppPrmGUID, AppId, AppAuthReqRevoked, AppAuthReqAuthorized, AppAuthReqResponseType, AppAuthReqRedirURL, AppAuthReqId, RepId FROM gam.AppAuthReq ORDER BY RepId, AppAuthReqId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmAPPAUTHREQ2, 100,0,true,false )
					,new CursorDef("APPAUTHREQ3", "INSERT INTO gam.GXA0173(RepId, AppAuthReqId, AppAuthReqRedirURL, AppAuthReqResponseType, AppAuthReqAuthorized, AppAuthReqRevoked, AppId, AppPrmGUID, AppAuthReqCreated, AppAuthReqUserAppPrmCode, AppAuthReqSesToken) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_MASKLOOPLOCK, prmAPPAUTHREQ3)
				};
			}
		}

		/// <summary>
		/// Reads the select's columns by their 1-based position into the buffer slots. wasNull is
		/// checked right after each nullable column is read. For example, column 1,
		/// AppAuthReqSesToken, goes to buf[0] and its null flag to buf[1]. The string lengths match
		/// the Char sizes declared for the insert, such as 120 and 80.
		/// </summary>
		public void getResults( int cursor ,
															IFieldGetter rslt ,
															Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 120) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 80) ;
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3) ;
					((string[]) buf[5])[0] = rslt.getString(4, 40) ;
					((long[]) buf[6])[0] = rslt.getLong(5) ;
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7) ;
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getString(8, 5) ;
					((string[]) buf[12])[0] = rslt.getVarchar(9) ;
					((string[]) buf[13])[0] = rslt.getString(10, 254) ;
					((int[]) buf[14])[0] = rslt.getInt(11) ;
					break;
			}
		}

		/// <summary>
		/// Maps the 15 parms onto the 11 placeholders. When a flag at index 4, 6, 11 or 13 is true,
		/// the matching placeholder (5, 6, 10 or 11) is bound to NULL and the value that follows
		/// the flag is skipped. For example, if parms[4] is true, placeholder 5 is NULL and
		/// parms[5] is ignored.
		/// </summary>
		public void setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(5, (DateTime)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 6 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(6, (DateTime)parms[7]);
					}
					stmt.SetParameter(7, (long)parms[8]);
					stmt.SetParameter(8, (string)parms[9]);
					// AppAuthReqCreated has no null flag, so its value is always bound,
					// DateTime.MinValue included.
					stmt.SetParameterDatetime(9, (DateTime)parms[10]);
					if ( (bool)parms[11] )
					{
						stmt.setNull( 10 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(10, (string)parms[12]);
					}
					if ( (bool)parms[13] )
					{
						stmt.setNull( 11 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(11, (string)parms[14]);
					}
					break;
			}
		}
	}

}
