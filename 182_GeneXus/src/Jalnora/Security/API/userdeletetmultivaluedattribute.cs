/*
               File: GAMAPI.userdeletetmultivaluedattribute
        Description: User Delete Value Attribute
             Program type: Callable routine
                Main DBMS: SQL Server
*/
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Mail;
using System.Data.SqlTypes;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Deletes one value of a user's multi-valued attribute. It checks that the user has the
	/// attribute and that the attribute is multi-valued, then deletes the matching value row. On
	/// success it stamps the user row with the logged-in user and the current time. Results come
	/// back as an isOK flag and a collection of error entries.
	/// </summary>
	public class userdeletetmultivaluedattribute : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public userdeletetmultivaluedattribute( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public userdeletetmultivaluedattribute( IGxContext context )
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
		/// Synchronous entry point. It copies the inputs to fields, starts with isOK false and an
		/// empty error collection, runs the work, then copies the flag and errors out. initialize
		/// must run before executePrivate because it creates the cursor provider and the fetch
		/// buffers the cursors fill.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 string aP1_AttributeId ,
							 string aP2_ValueId ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14User = aP0_User;
			this.AV8AttributeId = aP1_AttributeId;
			this.AV15ValueId = aP2_ValueId;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOK=this.AV13isOK;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Follows the same flow as execute, but returns the error collection instead of passing it
		/// through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 string aP1_AttributeId ,
														 string aP2_ValueId ,
														 out bool aP3_isOK )
		{
			this.AV14User = aP0_User;
			this.AV8AttributeId = aP1_AttributeId;
			this.AV15ValueId = aP2_ValueId;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOK=this.AV13isOK;
			aP4_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread against a fresh instance, which takes its
		/// configuration from this context. The out values are read from this instance's own
		/// fields, which the queued run does not write, so they do not report the outcome of the
		/// deletion.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
								   string aP1_AttributeId ,
								   string aP2_ValueId ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			userdeletetmultivaluedattribute objuserdeletetmultivaluedattribute;
			objuserdeletetmultivaluedattribute = new userdeletetmultivaluedattribute();
			objuserdeletetmultivaluedattribute.AV14User = aP0_User;
			objuserdeletetmultivaluedattribute.AV8AttributeId = aP1_AttributeId;
			objuserdeletetmultivaluedattribute.AV15ValueId = aP2_ValueId;
			objuserdeletetmultivaluedattribute.AV13isOK = false ;
			objuserdeletetmultivaluedattribute.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserdeletetmultivaluedattribute.context.SetSubmitInitialConfig(context);
			objuserdeletetmultivaluedattribute.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserdeletetmultivaluedattribute);
			aP3_isOK=this.AV13isOK;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Runs the queued instance, writes any exception to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userdeletetmultivaluedattribute)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV13isOK = false ;
			// Loads the repository connection; the error collection is an out argument here, so
			// the collection created by the caller is replaced by the one this call returns. Any
			// error from it ends the routine with isOK still false.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// A user GUID that is empty or only blanks skips all database work and records error
			// code 8.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV14User.gxTpr_Guid), "") != 0 )
			{
				// AV18GXLvl9 stays 0 unless cursor 0 returns a row; if it is still 0 after the
				// loop, error 137 is recorded.
				AV18GXLvl9 = 0;
				/* Using cursor P00F32 */
				pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid, AV8AttributeId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A68UserAttId = P00F32_A68UserAttId[0] ;
					A286UserGUID = P00F32_A286UserGUID[0] ;
					A70UserAttIsMV = P00F32_A70UserAttIsMV[0] ;
					AV18GXLvl9 = 1;
					// A value can be removed only from a multi-valued attribute; for any other
					// attribute, error 304 is recorded and nothing is deleted.
					if ( A70UserAttIsMV )
					{
						AV19GXLvl13 = 0;
						/* Using cursor P00F33 */
						pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, AV15ValueId, A286UserGUID, A68UserAttId, AV15ValueId});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A72UserAttMVId = P00F33_A72UserAttMVId[0] ;
							AV19GXLvl13 = 1;
							// isOK becomes true as soon as a matching value row is found, before
							// the delete runs.
							AV13isOK = true ;
							/* Using cursor P00F34 */
							pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
							break ;
						}
						pr_default.close(1);
						// No value row matched the value id, so error 303 is recorded and isOK
						// stays false.
						if ( AV19GXLvl13 == 0 )
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 303;
							AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 304;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					break ;
				}
				pr_default.close(0);
				if ( AV18GXLvl9 == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 137;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				// The user row is touched only after a successful delete. Cursor 3 selects it by
				// GUID for update, and cursor 4 writes the logged-in user and the current time.
				if ( AV13isOK )
				{
					/* Using cursor P00F35 */
					pr_default.execute(3, new Object[] {AV14User.gxTpr_Guid, AV14User.gxTpr_Guid});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A286UserGUID = P00F35_A286UserGUID[0] ;
						A943UserUpdUser = P00F35_A943UserUpdUser[0] ;
						n943UserUpdUser = P00F35_n943UserUpdUser[0] ;
						A942UserUpdDate = P00F35_A942UserUpdDate[0] ;
						n942UserUpdDate = P00F35_n942UserUpdDate[0] ;
						// GXt_char1 receives the logged-in user's GUID from getuserguidloged
						// through its out parameter.
						GXt_char1 = A943UserUpdUser;
						new getuserguidloged(context ).execute( out  GXt_char1) ;
						A943UserUpdUser = GXt_char1;
						// Clearing the null flags makes cursor 4 write these values instead of
						// NULL.
						n943UserUpdUser = false ;
						A942UserUpdDate = DateTimeUtil.Now( context);
						n942UserUpdDate = false ;
						/* Using cursor P00F36 */
						pr_default.execute(4, new Object[] {n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("User") ;
						break ;
					}
					pr_default.close(3);
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// Every path except the early return above reaches this cleanup, and the early return
			// calls cleanup itself.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then exits.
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
		/// Creates the cache objects and the one-element fetch buffers that cursors 0, 1 and 3
		/// fill. The buffer groups passed to DataStoreProvider must stay in the same order as the
		/// cursor list in userdeletetmultivaluedattribute__default. The two empty groups stand for
		/// the delete and update statements, which return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P00F32_A68UserAttId = new string[] {""} ;
			P00F32_A286UserGUID = new string[] {""} ;
			P00F32_A70UserAttIsMV = new bool[] {false} ;
			A68UserAttId = "";
			A286UserGUID = "";
			P00F33_A286UserGUID = new string[] {""} ;
			P00F33_A68UserAttId = new string[] {""} ;
			P00F33_A72UserAttMVId = new string[] {""} ;
			A72UserAttMVId = "";
			AV11Error = new SdtErrorSDT(context);
			P00F35_A286UserGUID = new string[] {""} ;
			P00F35_A943UserUpdUser = new string[] {""} ;
			P00F35_n943UserUpdUser = new bool[] {false} ;
			P00F35_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00F35_n942UserUpdDate = new bool[] {false} ;
			A943UserUpdUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new userdeletetmultivaluedattribute__default(),
				new Object[][] {
					new Object[] {
					P00F32_A68UserAttId, P00F32_A286UserGUID, P00F32_A70UserAttIsMV
					}
					, new Object[] {
					P00F33_A286UserGUID, P00F33_A68UserAttId, P00F33_A72UserAttMVId
					}
					, new Object[] {
					}
					, new Object[] {
					P00F35_A286UserGUID, P00F35_A943UserUpdUser, P00F35_n943UserUpdUser, P00F35_A942UserUpdDate, P00F35_n942UserUpdDate
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags: 0 means the matching loop never ran, and 1 means a row was read.
		/// </summary>
		private short AV18GXLvl9 ;
		private short AV19GXLvl13 ;
		private string AV8AttributeId ;
		private string AV15ValueId ;
		private string scmdbuf ;
		private string A68UserAttId ;
		private string A286UserGUID ;
		private string A72UserAttMVId ;
		private string GXt_char1 ;
		private DateTime A942UserUpdDate ;
		private bool AV13isOK ;
		private bool A70UserAttIsMV ;
		/// <summary>
		/// When one of these flags is true, cursor 4 writes NULL for its column instead of the
		/// paired value.
		/// </summary>
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private string A943UserUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults overwrites with the current row; the A-prefixed
		/// fields copy values out of them.
		/// </summary>
		private string[] P00F32_A68UserAttId ;
		private string[] P00F32_A286UserGUID ;
		private bool[] P00F32_A70UserAttIsMV ;
		private string[] P00F33_A286UserGUID ;
		private string[] P00F33_A68UserAttId ;
		private string[] P00F33_A72UserAttMVId ;
		private string[] P00F35_A286UserGUID ;
		private string[] P00F35_A943UserUpdUser ;
		private bool[] P00F35_n943UserUpdUser ;
		private DateTime[] P00F35_A942UserUpdDate ;
		private bool[] P00F35_n942UserUpdDate ;
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtUserSDT AV14User ;
	}

	/// <summary>
	/// Holds the SQL text and parameter binding for five statements, indexed as pr_default.execute
	/// uses them: 0 attribute lookup, 1 value lock, 2 delete, 3 user lock, 4 user update.
	/// </summary>
	public class userdeletetmultivaluedattribute__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so it is shared across instances and built on the first getCursors call that
		/// finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def== null )
			{
				Object[] prmP00F32 ;
				// Parameter entries are bound by position, so their order must match the
				// placeholders in the matching SQL text.
				prmP00F32 = new Object[] {
				new Object[] {"AV14User__Guid",GXType.Char,40,0} ,
				new Object[] {"AV8AttributeId",GXType.Char,60,0}
				} ;
				Object[] prmP00F33 ;
				prmP00F33 = new Object[] {
				new Object[] {"UserGUID",GXType.Char,40,0} ,
				new Object[] {"UserAttId",GXType.Char,60,0} ,
				new Object[] {"AV15ValueId",GXType.Char,60,0} ,
				new Object[] {"UserGUID",GXType.Char,40,0} ,
				new Object[] {"UserAttId",GXType.Char,60,0} ,
				new Object[] {"AV15ValueId",GXType.Char,60,0}
				} ;
				Object[] prmP00F34 ;
				prmP00F34 = new Object[] {
				new Object[] {"UserGUID",GXType.Char,40,0} ,
				new Object[] {"UserAttId",GXType.Char,60,0} ,
				new Object[] {"UserAttMVId",GXType.Char,60,0}
				} ;
				Object[] prmP00F35 ;
				prmP00F35 = new Object[] {
				new Object[] {"AV14User__Guid",GXType.Char,40,0} ,
				new Object[] {"AV14User__Guid",GXType.Char,40,0}
				} ;
				Object[] prmP00F36 ;
				prmP00F36 = new Object[] {
				new Object[] {"UserUpdUser",GXType.VarChar,250,60} ,
				new Object[] {"UserUpdDate",GXType.DateTime,8,5} ,
				new Object[] {"UserGUID",GXType.Char,40,0}
				} ;
				 // P00F33 and P00F35 repeat their key conditions, which is why their parameter
				 // lists repeat the same values.
				 def = new CursorDef[] {
					 new CursorDef("P00F32", "SELECT UserAttId, UserGUID, UserAttIsMV FROM gam.UserAtt WHERE UserGUID = ? and UserAttId = ? ORDER BY UserGUID, UserAttId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F32, 1, 0, true ,true )
					,new CursorDef("P00F33", "SELECT UserGUID, UserAttId, UserAttMVId FROM gam.UserAttMultiValue WHERE (UserGUID = ? AND UserAttId = ? AND UserAttMVId = ?) AND (UserGUID = ? and UserAttId = ? and UserAttMVId = ?)  FOR UPDATE OF UserGUID",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F33, 1, 0, true ,false )
					,new CursorDef("P00F34", "DELETE FROM gam.UserAttMultiValue  WHERE UserGUID = ? AND UserAttId = ? AND UserAttMVId = ?",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00F34 )
					,new CursorDef("P00F35", "SELECT UserGUID, UserUpdUser, UserUpdDate FROM gam.User WHERE (UserGUID = ?) AND (UserGUID = ?)  FOR UPDATE OF UserUpdUser, UserUpdDate",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F35, 1, 0, true ,false )
					,new CursorDef("P00F36", "UPDATE gam.User SET UserUpdUser=?, UserUpdDate=?  WHERE UserGUID = ?",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00F36 )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by column position. Cursors 2 and 4 return no
		/// rows and have no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					return;
				// Each wasNull call comes right after its column is read, and its result fills the
				// matching n-flag buffer.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

		/// <summary>
		/// Binds the values given to pr_default.execute, in order, to the positional placeholders
		/// of each statement.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				// For the user update, parms alternates a null flag with its value. A true flag
				// binds NULL of the column's SQL type, and the value next to it is ignored.
				case 4 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(2, (DateTime)parms[3]);
					}
					stmt.SetParameter(3, (string)parms[4]);
					return;
			}
		}

		/// <summary>
		/// All five statements run against the GAM data store.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
