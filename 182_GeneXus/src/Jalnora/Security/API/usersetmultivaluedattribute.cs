/*
 * Sets one value of a user's multivalued attribute in the GAM data store and records who changed
 * the user and when. executePrivate gets a repository connection and checks that the user GUID is
 * not blank. It then reads the user's attribute row; if the attribute is flagged multivalued, it
 * deletes any existing value with the same value id and inserts the new one, then stamps the user
 * row with the logged user and the current time. Problems are collected as ErrorSDT entries and
 * returned with an isOK flag. The nested helper class holds the five SQL statements, addressed by
 * index, and the code that binds their parameters and results.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Db;
using System.Data;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Each public entry point copies its arguments into the AV fields, calls initialize to build
	/// pr_default and the result buffers, and only then runs executePrivate.
	/// </summary>
	public class usersetmultivaluedattribute : GXProcedure
	{
		/// <summary>
		/// Set to 1 once the attribute lookup returns a row; still 0 after the loop means the user
		/// has no such attribute.
		/// </summary>
		private short AV20GXLvl10 ;
		private int GX_INS146 ;
		private String AV17AttributeId ;
		private String AV16ValueId ;
		private String scmdbuf ;
		private String A68UserAttId ;
		private String A286UserGUID ;
		private String A72UserAttMVId ;
		private String Gx_emsg ;
		private String GXt_char1 ;
		private DateTime A942UserUpdDate ;
		private bool AV13isOK ;
		/// <summary>
		/// True only when the attribute row exists and is multivalued; it gates the insert and,
		/// through AV13isOK, the user update stamp.
		/// </summary>
		private bool AV12InsertMVAtt ;
		private bool A70UserAttIsMV ;
		private bool n73UserAttMVVal ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private String AV15Value ;
		private String A73UserAttMVVal ;
		private String A943UserUpdUser ;
		/// <summary>
		/// The cursors report the GAM store through the helper's getDataStoreName, while cache
		/// invalidation goes through dsDefault's SmartCacheProvider.
		/// </summary>
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the helper's getResults fills with the current row of cursor 0
		/// or 3; initialize registers them with pr_default.
		/// </summary>
		private String[] P00F42_A68UserAttId ;
		private String[] P00F42_A286UserGUID ;
		private bool[] P00F42_A70UserAttIsMV ;
		private String[] P00F45_A286UserGUID ;
		private String[] P00F45_A943UserUpdUser ;
		private bool[] P00F45_n943UserUpdUser ;
		private DateTime[] P00F45_A942UserUpdDate ;
		private bool[] P00F45_n942UserUpdDate ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtUserSDT AV14User ;
		/// <summary>
		/// The parameterless constructor builds its own context and marks the instance as main, so
		/// cleanup also closes the connections.
		/// </summary>
		public usersetmultivaluedattribute( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// This constructor shares the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public usersetmultivaluedattribute( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 String aP1_AttributeId ,
							 String aP2_ValueId ,
							 String aP3_Value ,
							 out bool aP4_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV14User = aP0_User;
			this.AV17AttributeId = aP1_AttributeId;
			this.AV16ValueId = aP2_ValueId;
			this.AV15Value = aP3_Value;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_isOK=this.AV13isOK;
			aP5_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is also the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 String aP1_AttributeId ,
														 String aP2_ValueId ,
														 String aP3_Value ,
														 out bool aP4_isOK )
		{
			this.AV14User = aP0_User;
			this.AV17AttributeId = aP1_AttributeId;
			this.AV16ValueId = aP2_ValueId;
			this.AV15Value = aP3_Value;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_isOK=this.AV13isOK;
			aP5_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool; the out values are read from this
		/// instance, not from the queued one.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
								   String aP1_AttributeId ,
								   String aP2_ValueId ,
								   String aP3_Value ,
								   out bool aP4_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			usersetmultivaluedattribute objusersetmultivaluedattribute;
			objusersetmultivaluedattribute = new usersetmultivaluedattribute();
			objusersetmultivaluedattribute.AV14User = aP0_User;
			objusersetmultivaluedattribute.AV17AttributeId = aP1_AttributeId;
			objusersetmultivaluedattribute.AV16ValueId = aP2_ValueId;
			objusersetmultivaluedattribute.AV15Value = aP3_Value;
			objusersetmultivaluedattribute.AV13isOK = false ;
			objusersetmultivaluedattribute.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusersetmultivaluedattribute.context.SetSubmitInitialConfig(context);
			objusersetmultivaluedattribute.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusersetmultivaluedattribute);
			aP4_isOK=this.AV13isOK;
			aP5_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Runs the queued instance; any exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((usersetmultivaluedattribute)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Each exit path ends in cleanup, which closes connections only for a main instance.
		/// </summary>
		void executePrivate( )
		{
			AV13isOK = false ;
			// The connection call may replace AV11Errors; any error it reports stops the procedure
			// before the database is touched.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The GUID is right-trimmed first, so a GUID of only spaces takes the else branch and
			// yields error code 8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Guid)) )
			{
				AV12InsertMVAtt = false ;
				AV20GXLvl10 = 0 ;
				/* Using cursor P00F42 */
				pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid, AV17AttributeId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A68UserAttId = P00F42_A68UserAttId[0] ;
					A286UserGUID = P00F42_A286UserGUID[0] ;
					A70UserAttIsMV = P00F42_A70UserAttIsMV[0] ;
					AV20GXLvl10 = 1 ;
					// A row that is not multivalued adds error 304 and leaves AV13isOK false, so
					// nothing is written.
					if ( A70UserAttIsMV )
					{
						AV12InsertMVAtt = true ;
						/* Using cursor P00F43 */
						pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, AV16ValueId});
						pr_default.close(1);
						// Marks the UserAttMultiValue table as changed in the smart cache after
						// the delete.
						dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
					}
					else
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 304;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
						AV11Errors.Add(AV10Error, 0);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No row read means no attribute exists for this user, and error 137 is added.
				if ( AV20GXLvl10 == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 137;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
				if ( AV12InsertMVAtt )
				{
					A286UserGUID = AV14User.gxTpr_Guid;
					A68UserAttId = AV17AttributeId;
					A72UserAttMVId = AV16ValueId;
					A73UserAttMVVal = AV15Value;
					// A false null flag makes the helper bind the value; a true flag would bind
					// NULL instead.
					n73UserAttMVVal = false;
					/* Using cursor P00F44 */
					pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
					// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate
					// message; otherwise the error state is cleared.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV13isOK = true ;
				}
				// Only after a successful insert path does the user row get its update stamp.
				if ( AV13isOK )
				{
					/* Using cursor P00F45 */
					pr_default.execute(3, new Object[] {AV14User.gxTpr_Guid, AV14User.gxTpr_Guid});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A286UserGUID = P00F45_A286UserGUID[0] ;
						A943UserUpdUser = P00F45_A943UserUpdUser[0] ;
						n943UserUpdUser = P00F45_n943UserUpdUser[0] ;
						A942UserUpdDate = P00F45_A942UserUpdDate[0] ;
						n942UserUpdDate = P00F45_n942UserUpdDate[0] ;
						GXt_char1 = A943UserUpdUser;
						// The logged user's GUID comes from getuserguidloged and overwrites the
						// value just read from the row.
						new getuserguidloged(context ).execute( out  GXt_char1) ;
						A943UserUpdUser = GXt_char1;
						n943UserUpdUser = false;
						A942UserUpdDate = DateTimeUtil.Now( context);
						n942UserUpdDate = false;
						/* Using cursor P00F46 */
						pr_default.execute(4, new Object[] {n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("User") ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
				}
			}
			else
			{
				// Error 8 is raised for a blank user GUID; no query runs.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// exitApplication.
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
		/// Must run before executePrivate: it resets the working fields and builds pr_default,
		/// whose five buffer groups line up with cursor indexes 0 to 4. Only the two SELECT cursors
		/// have result buffers.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P00F42_A68UserAttId = new String[] {""} ;
			P00F42_A286UserGUID = new String[] {""} ;
			P00F42_A70UserAttIsMV = new bool[] {false} ;
			A68UserAttId = "";
			A286UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			A72UserAttMVId = "";
			A73UserAttMVVal = "";
			Gx_emsg = "";
			P00F45_A286UserGUID = new String[] {""} ;
			P00F45_A943UserUpdUser = new String[] {""} ;
			P00F45_n943UserUpdUser = new bool[] {false} ;
			P00F45_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00F45_n942UserUpdDate = new bool[] {false} ;
			A943UserUpdUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new usersetmultivaluedattribute__default(),
				new Object[][] {
					new Object[] {
					P00F42_A68UserAttId, P00F42_A286UserGUID, P00F42_A70UserAttIsMV
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00F45_A286UserGUID, P00F45_A943UserUpdUser, P00F45_n943UserUpdUser, P00F45_A942UserUpdDate, P00F45_n942UserUpdDate
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

	public class usersetmultivaluedattribute__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and filled lazily, so every instance of the helper shares one set of cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def ;
		/// <summary>
		/// The cursor kinds follow def: indexes 0 and 3 are for-each readers, and 1, 2 and 4 are
		/// update statements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			}
		   ;
		}

		private void cursorDefinitions( )
		{
			// Definitions are built only on the first call; later calls reuse def.
			if ( def == null )
			 {
				Object[] prmP00F42 ;
				// Each parameter entry gives a name, a GX type and a length, for example NChar of
				// 40 for a user GUID and NChar of 60 for attribute ids.
				prmP00F42 = new Object[] {
				new Object[] {"AV14User__Guid",GXType.NChar,40,0} ,
				new Object[] {"AV17AttributeId",GXType.NChar,60,0}
				} ;
				Object[] prmP00F43 ;
				prmP00F43 = new Object[] {
				new Object[] {"UserGUID",GXType.NChar,40,0} ,
				new Object[] {"UserAttId",GXType.NChar,60,0} ,
				new Object[] {"AV16ValueId",GXType.NChar,60,0}
				} ;
				Object[] prmP00F44 ;
				prmP00F44 = new Object[] {
				new Object[] {"UserGUID",GXType.NChar,40,0} ,
				new Object[] {"UserAttId",GXType.NChar,60,0} ,
				new Object[] {"UserAttMVId",GXType.NChar,60,0} ,
				new Object[] {"UserAttMVVal",GXType.NVarChar,400,0}
				} ;
				Object[] prmP00F45 ;
				prmP00F45 = new Object[] {
				new Object[] {"AV14User__Guid",GXType.NChar,40,0} ,
				new Object[] {"AV14User__Guid",GXType.NChar,40,0}
				} ;
				Object[] prmP00F46 ;
				prmP00F46 = new Object[] {
				new Object[] {"UserUpdUser",GXType.NVarChar,250,60} ,
				new Object[] {"UserUpdDate",GXType.DateTime,8,5} ,
				new Object[] {"UserGUID",GXType.NChar,40,0}
				} ;
				 // Order matters: executePrivate addresses these statements by index 0 to 4, and
				 // getResults and setParameters switch on the same indexes.
				 def = new CursorDef[] {
					 new CursorDef("P00F42", "SELECT UserAttId, UserGUID, UserAttIsMV FROM gam.UserAtt WHERE UserGUID = ? and UserAttId = ? ORDER BY UserGUID, UserAttId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F42,1, 0,true,true ),
					 new CursorDef("P00F43", "DELETE FROM gam.UserAttMultiValue  WHERE UserGUID = ? and UserAttId = ? and UserAttMVId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F43) ,
					 new CursorDef("P00F44", "INSERT INTO gam.UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00F44) ,
					 new CursorDef("P00F45", "SELECT UserGUID, UserUpdUser, UserUpdDate FROM gam.User WHERE (UserGUID = ?) AND (UserGUID = ?)  FOR UPDATE OF UserUpdUser, UserUpdDate",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F45,1, 0,true,false ),
					 new CursorDef("P00F46", "UPDATE gam.User SET UserUpdUser=?, UserUpdDate=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F46)
				  };
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize; only cursors 0 and 3
		/// return columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((String[]) buf[0])[0] = rslt.getString(1, 60);
							((String[]) buf[1])[0] = rslt.getString(2, 40);
							((bool[]) buf[2])[0] = rslt.getBool(3);
							return;
						case 3 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((String[]) buf[1])[0] = rslt.getVarchar(2);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							return;
			}
		}

		/// <summary>
		/// Binds parms in the order executePrivate built them, with one-based statement positions.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (String)parms[0]);
							stmt.SetParameter(2, (String)parms[1]);
							return;
						case 1 :
							stmt.SetParameter(1, (String)parms[0]);
							stmt.SetParameter(2, (String)parms[1]);
							stmt.SetParameter(3, (String)parms[2]);
							return;
						case 2 :
							stmt.SetParameter(1, (String)parms[0]);
							stmt.SetParameter(2, (String)parms[1]);
							stmt.SetParameter(3, (String)parms[2]);
							// For the insert, parms[3] is the null flag for the value at parms[4];
							// when it is true, NULL is bound as NVarChar.
							if ( (bool)parms[3] )
							{
								stmt.setNull( 4 , SqlDbType.NVarChar );
							}
							else
							{
								stmt.SetParameter(4, (String)parms[4]);
							}
							return;
						case 3 :
							stmt.SetParameter(1, (String)parms[0]);
							stmt.SetParameter(2, (String)parms[1]);
							return;
						case 4 :
							// For the user update, the null flags at parms[0] and parms[2] decide
							// whether positions 1 and 2 get NULL or the values at parms[1] and
							// parms[3]; the GUID at parms[4] fills the WHERE clause.
							if ( (bool)parms[0] )
							{
								stmt.setNull( 1 , SqlDbType.NVarChar );
							}
							else
							{
								stmt.SetParameter(1, (String)parms[1]);
							}
							if ( (bool)parms[2] )
							{
								stmt.setNull( 2 , SqlDbType.DateTime );
							}
							else
							{
								stmt.SetParameterDatetime(2, (DateTime)parms[3]);
							}
							stmt.SetParameter(3, (String)parms[4]);
							return;
			}
		}

		/// <summary>
		/// All five statements run against the GAM data store.
		/// </summary>
		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
