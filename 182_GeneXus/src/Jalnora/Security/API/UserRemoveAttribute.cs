/*
 * Deletes one attribute from a user in the GAM database and, when that succeeds, stamps the user
 * row with who changed it and when. executePrivate gets the repository connection and rejects a
 * blank user GUID. It then reads the matching UserAtt row with cursor 0 and takes a lock on it. If
 * the attribute is multi-valued, its UserAttMultiValue rows are deleted first, then the UserAtt
 * row itself; after that, cursors 3 and 4 update UserUpdUser and UserUpdDate on the user. Failures
 * are reported as entries in the Errors collection, with isOK left false.
 * userremoveattribute__default defines the five cursors, binds their parameters and copies result
 * columns into the P00AT2_ and P00AT5_ buffer arrays registered in initialize.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System;
using System.Data;
using Jalnora.Security;
using Jalnora.Security.API;
using System.Threading;
namespace Jalnora.Security.API
{
	public class userremoveattribute : GXProcedure
	{
		/// <summary>
		/// This flag is set to 0 before cursor 0 runs and to 1 once it yields a row. If it is still
		/// 0 afterwards, no attribute matched and error 137 is added.
		/// </summary>
		private short AV19GXLvl9;
		/// <summary>
		/// Initialize GeneXus Class
		/// </summary>
		/// 
		public userremoveattribute( )  : base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public userremoveattribute( IGxContext context )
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
							 SdtUserAttributeSDT aP1_Attribute ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13User = aP0_User;
			this.AV8Attribute = aP1_Attribute;
			this.AV12isOK = false ;
			// This collection is replaced at the start of executePrivate by the one
			// gamgetrepositoryconnection returns. Errors added later go into that replacement.
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 SdtUserAttributeSDT aP1_Attribute ,
														 out bool aP2_isOK )
		{
			this.AV13User = aP0_User;
			this.AV8Attribute = aP1_Attribute;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   SdtUserAttributeSDT aP1_Attribute ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			userremoveattribute objuserremoveattribute;
			objuserremoveattribute = new userremoveattribute();
			objuserremoveattribute.AV13User = aP0_User;
			objuserremoveattribute.AV8Attribute = aP1_Attribute;
			objuserremoveattribute.AV12isOK = false ;
			objuserremoveattribute.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserremoveattribute.context.SetSubmitInitialConfig(context);
			objuserremoveattribute.initialize();
			// The queued instance fills its own fields on another thread, so the out values below
			// come from this instance and are not waited for.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserremoveattribute);
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userremoveattribute)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12isOK = false;
			// Any error from the repository lookup ends the run before the user is checked. isOK
			// stays false, and the lookup's errors are what the caller receives.
			new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV15CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The GUID is right-trimmed before the emptiness test, so a GUID made only of spaces
			// counts as missing and produces error code 8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) )
			{
				AV19GXLvl9 = 0;
				/* Using cursor P00AT2 */
				pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV8Attribute.gxTpr_Id, AV13User.gxTpr_Guid, AV8Attribute.gxTpr_Id});
				// Status 101 means the cursor has no more rows. The loop ends after its first row
				// in any case.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A68UserAttId = P00AT2_A68UserAttId[0];
					A286UserGUID = P00AT2_A286UserGUID[0];
					A70UserAttIsMV = P00AT2_A70UserAttIsMV[0];
					AV19GXLvl9 = 1;
					// For a multi-valued attribute, its UserAttMultiValue rows for the same GUID
					// and attribute id are deleted before the UserAtt row, so none are left behind
					// for an attribute that no longer exists.
					if ( A70UserAttIsMV )
					{
						/* Using cursor P00AT3 */
						pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId});
						pr_default.close(1);
						// Each delete is followed by marking the affected table as updated on the
						// Default store's smart cache provider.
						dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
					}
					/* Using cursor P00AT4 */
					pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("UserAtt") ;
					// isOK becomes true only after both deletes have run for the first matching
					// row.
					AV12isOK = true;
					if (true) break;
					/* Exiting from a For First loop. */
				}
				pr_default.close(0);
				// No UserAtt row matched the GUID and attribute id, so error 137 is added with its
				// message looked up by code, and isOK stays false.
				if ( AV19GXLvl9 == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 137;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
				// The user's update stamp is written only when an attribute was actually removed.
				// A failed lookup leaves the user row untouched.
				if ( AV12isOK )
				{
					/* Using cursor P00AT5 */
					pr_default.execute(3, new Object[] {AV13User.gxTpr_Guid, AV13User.gxTpr_Guid});
					// Cursor 3 locks the user's row for UserUpdUser and UserUpdDate. Only the
					// first row is handled before the loop breaks.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A286UserGUID = P00AT5_A286UserGUID[0];
						A943UserUpdUser = P00AT5_A943UserUpdUser[0];
						n943UserUpdUser = P00AT5_n943UserUpdUser[0];
						A942UserUpdDate = P00AT5_A942UserUpdDate[0];
						n942UserUpdDate = P00AT5_n942UserUpdDate[0];
						GXt_char1 = A943UserUpdUser;
						// getuserguidloged supplies the GUID of the logged-in user, which becomes
						// the new UserUpdUser.
						new getuserguidloged(context ).execute( out  GXt_char1) ;
						A943UserUpdUser = GXt_char1;
						// Clearing the n-flags makes setParameters bind the new values instead of
						// NULL for both columns.
						n943UserUpdUser = false;
						A942UserUpdDate = DateTimeUtil.Now( context);
						n942UserUpdDate = false;
						/* Using cursor P00AT6 */
						pr_default.execute(4, new Object[] {n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("User") ;
						if (true) break;
						/* Exiting from a For First loop. */
					}
					pr_default.close(3);
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			// Every path that gets past the repository check ends here, so connections are closed
			// when this instance is main.
			cleanup();
		}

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
			AV16CacheRepository = new SdtCacheRepository(context);
			AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			// Single-element arrays act as row buffers. Their order inside the Object[][] below
			// must match each cursor's index and the column order used in getResults.
			P00AT2_A68UserAttId = new string[] {""} ;
			P00AT2_A286UserGUID = new string[] {""} ;
			P00AT2_A70UserAttIsMV = new bool[] {false} ;
			A68UserAttId = "";
			A286UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			P00AT5_A286UserGUID = new string[] {""} ;
			P00AT5_A943UserUpdUser = new string[] {""} ;
			P00AT5_n943UserUpdUser = new bool[] {false} ;
			P00AT5_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AT5_n942UserUpdDate = new bool[] {false} ;
			A943UserUpdUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			// The five buffer groups line up with cursors 0 to 4. The delete and update cursors
			// return no columns, so their groups are empty.
			pr_default = new DataStoreProvider(context, new userremoveattribute__default(),
				new Object[][] {
					new Object[] {
					P00AT2_A68UserAttId, P00AT2_A286UserGUID, P00AT2_A70UserAttIsMV
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00AT5_A286UserGUID, P00AT5_A943UserUpdUser, P00AT5_n943UserUpdUser, P00AT5_A942UserUpdDate, P00AT5_n942UserUpdDate
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A68UserAttId ;
		private string A286UserGUID ;
		private string GXt_char1 ;
		private DateTime A942UserUpdDate ;
		private bool AV12isOK ;
		private bool A70UserAttIsMV ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private string A943UserUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00AT2_A68UserAttId ;
		private string[] P00AT2_A286UserGUID ;
		private bool[] P00AT2_A70UserAttIsMV ;
		private string[] P00AT5_A286UserGUID ;
		private string[] P00AT5_A943UserUpdUser ;
		private bool[] P00AT5_n943UserUpdUser ;
		private DateTime[] P00AT5_A942UserUpdDate ;
		private bool[] P00AT5_n942UserUpdDate ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtUserAttributeSDT AV8Attribute ;
		private SdtCacheConnectionCli AV15CacheConnectionCli ;
		private SdtCacheRepository AV16CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtUserSDT AV13User ;
	}

	public class userremoveattribute__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor kinds line up with def by index: reads for 0 and 3, deletes for 1 and 2, the
		/// update for 4. executePrivate calls them by these indexes.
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
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // def is static and built only when still null, so every helper instance shares
				 // one set of definitions.
				 def = new CursorDef[] {
					new CursorDef("P00AT2", "SELECT UserAttId, UserGUID, UserAttIsMV FROM gam.UserAtt WHERE (UserGUID = ? AND UserAttId = ?) AND (UserGUID = ? and UserAttId = ?)  FOR UPDATE OF UserAttId",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[] {"AV13User__Guid",GXType.Char,40,0} ,new Object[] {"AV8Attribute__Id",GXType.Char,60,0} ,new Object[] {"AV13User__Guid",GXType.Char,40,0} ,new Object[] {"AV8Attribute__Id",GXType.Char,60,0}}, 1, 0, true, false )
					,new CursorDef("P00AT3", "DELETE FROM gam.UserAttMultiValue  WHERE UserGUID = ? and UserAttId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"UserGUID",GXType.Char,40,0} ,new Object[] {"UserAttId",GXType.Char,60,0}} )
					,new CursorDef("P00AT4", "DELETE FROM gam.UserAtt  WHERE UserGUID = ? AND UserAttId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"UserGUID",GXType.Char,40,0} ,new Object[] {"UserAttId",GXType.Char,60,0}} )
					,new CursorDef("P00AT5", "SELECT UserGUID, UserUpdUser, UserUpdDate FROM gam.User WHERE (UserGUID = ?) AND (UserGUID = ?)  FOR UPDATE OF UserUpdUser, UserUpdDate",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[] {"AV13User__Guid",GXType.Char,40,0} ,new Object[] {"AV13User__Guid",GXType.Char,40,0}}, 1, 0, true, false )
					,new CursorDef("P00AT6", "UPDATE gam.User SET UserUpdUser=?, UserUpdDate=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"UserUpdUser",GXType.VarChar,250,60} ,new Object[] {"UserUpdDate",GXType.DateTime,8,5} ,new Object[] {"UserGUID",GXType.Char,40,0}} )
				};
			}
		}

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
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 4 :
					// parms[0] is the null flag for UserUpdUser. When it is true, parameter 1 is
					// bound as NULL and parms[1] is ignored; the date pair in parms[2] and
					// parms[3] works the same way.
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
					// The user GUID is always the last parameter and selects the row in the WHERE
					// clause.
					stmt.SetParameter(3, (string)parms[4]);
					break;
			}
		}

		public string getDataStoreName( )
		{
			// All five cursors run against the GAM data store.
			return "GAM";
		}

	}

}
