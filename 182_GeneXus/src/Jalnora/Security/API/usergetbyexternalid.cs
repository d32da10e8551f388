/*
 * Looks up a user by external identifier within the namespace of the current repository, and
 * returns the full user record together with an error collection. executePrivate first obtains the
 * repository through gamgetrepositoryconnection and stops on any error. It then runs cursor
 * P00II2, defined in usergetbyexternalid__default, to take the GUID of the first non-deleted
 * matching row. If a GUID is found, the user is loaded through userapi "Display" and rejected with
 * error code 200 when its namespace differs from the repository's. A blank id or no match also
 * yields error 200.
 */
using System;
using System.Linq;
using GeneXus;
using GeneXus.Application;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Threading;
namespace Jalnora.Security.API {
	public class usergetbyexternalid : GXProcedure
	{
		public usergetbyexternalid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain is false, so cleanup does not close the caller's
		/// connections.
		/// </summary>
		public usergetbyexternalid( IGxContext context )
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
		/// Sets the id and fresh output objects, then calls initialize before executePrivate so the
		/// cursor buffers and repository objects exist.
		/// </summary>
		public void execute( string aP0_ExternalId ,
                             out SdtUserSDT aP1_User ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15ExternalId = aP0_ExternalId;
			this.AV14User = new SdtUserSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_User=this.AV14User;
			aP2_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ExternalId ,
		                                                 out SdtUserSDT aP1_User )
		{
			execute(aP0_ExternalId, out aP1_User, out aP2_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the lookup on a separate instance on the thread pool with the culture propagated,
		/// and returns immediately without waiting for the result.
		/// </summary>
		public void executeSubmit( string aP0_ExternalId ,
                                   out SdtUserSDT aP1_User ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			usergetbyexternalid objusergetbyexternalid;
			objusergetbyexternalid = new usergetbyexternalid();
			objusergetbyexternalid.AV15ExternalId = aP0_ExternalId;
			objusergetbyexternalid.AV14User = new SdtUserSDT(context) ;
			objusergetbyexternalid.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusergetbyexternalid.context.SetSubmitInitialConfig(context);
			objusergetbyexternalid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusergetbyexternalid);
			aP1_User=this.AV14User;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usergetbyexternalid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Fills the repository object by ref and replaces AV12Errors through its out
			// parameter. On any error the run ends here, leaving the blank user created in
			// execute.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// When the repository's Enabletracing is above 0, the input id and the repository
			// serialized as JSON are written as status messages.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+UserGetByExternalId ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV15ExternalId);
				context.StatusMessage( "GAMTrace-&CacheRepository:" + AV10CacheRepository.ToJSonString(false));
			}
			// The id is right-trimmed before the empty check, so an id of only spaces such as "
			// " takes the error branch.
			if ( ! String.IsNullOrEmpty((String)(StringUtil.RTrim( AV15ExternalId))) )
			{
				/* Using cursor P00II2 */
				pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV15ExternalId});
				// The SQL returns at most one row, and the loop also breaks after the first one;
				// only the GUID is kept from that row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A39UserIsDlt = P00II2_A39UserIsDlt[0];
					A42UserExtId = P00II2_A42UserExtId[0];
					n42UserExtId = P00II2_n42UserExtId[0];
					A437UserNameSpace = P00II2_A437UserNameSpace[0];
					A286UserGUID = P00II2_A286UserGUID[0];
					AV14User.gxTpr_Guid = A286UserGUID;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-UserGUID:" + AV14User.gxTpr_Guid);
				}
				// A blank GUID means no active user matched the namespace and id.
				if ( ! String.IsNullOrEmpty((String)(StringUtil.RTrim( AV14User.gxTpr_Guid))) )
				{
					// Loads the full user record by its GUID; AV12Errors is replaced again by this
					// call's errors.
					new userapi(context ).execute( "Display",  AV14User,  out  AV12Errors) ;
					// Both namespaces are trimmed before comparison, so "ns " and "ns" count as
					// equal. On a mismatch, the user is reset to a blank object so no data from
					// another namespace is returned.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV10CacheRepository.gxTpr_Namespace), StringUtil.Trim( AV14User.gxTpr_Namespace)) == 0 )
					{
					}
					else
					{
						/* Error */
						AV14User = new SdtUserSDT(context);
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 200;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					/* Error */
					AV14User = new SdtUserSDT(context);
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 200;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				/* Error */
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 200;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// This method is intended to be called from other objects to interrupt the current event processing.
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
			// Creates the repository and connection objects before gamgetrepositoryconnection
			// fills them.
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			// Buffer order matters: getResults writes buf[0] through buf[4] as UserIsDlt,
			// UserExtId, its null flag, UserNameSpace and UserGUID, matching the array order
			// passed to the provider below.
			P00II2_A39UserIsDlt = new bool[] {false} ;
			P00II2_A42UserExtId = new string[] {""} ;
			P00II2_n42UserExtId = new bool[] {false} ;
			P00II2_A437UserNameSpace = new string[] {""} ;
			P00II2_A286UserGUID = new string[] {""} ;
			A42UserExtId = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			AV11Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new usergetbyexternalid__default(),
				new Object[][] {
					new Object[] {
					P00II2_A39UserIsDlt, P00II2_A42UserExtId, P00II2_n42UserExtId, P00II2_A437UserNameSpace, P00II2_A286UserGUID
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private bool A39UserIsDlt ;
		private bool n42UserExtId ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string AV15ExternalId ;
		private string A42UserExtId ;
		private IDataStoreProvider pr_default ;
		private bool[] P00II2_A39UserIsDlt ;
		private string[] P00II2_A42UserExtId ;
		private bool[] P00II2_n42UserExtId ;
		private string[] P00II2_A437UserNameSpace ;
		private string[] P00II2_A286UserGUID ;
		private SdtUserSDT aP1_User ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtUserSDT AV14User ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
	}

	/// <summary>
	/// Cursor support for the lookup: defines P00II2, binds its parameters, and maps its columns
	/// into the procedure's buffers, all against the GAM data store.
	/// </summary>
	public class usergetbyexternalid__default : DataStoreHelperBase, IDataStoreHelper
	{
	   public ICursor[] getCursors( )
	   {
	     cursorDefinitions();
	     return new Cursor[] {
	      new ForEachCursor(def[0])
	     };
	  }

	  /// <summary>
	  /// Static, so one definition set is shared by every instance; it is built on the first
	  /// getCursors call, and the null check keeps it from being rebuilt.
	  /// </summary>
	  private static CursorDef[] def;
	  private void cursorDefinitions( )
	  {
	     if ( def == null )
	     {
	       Object[] prmP00II2;
	       // Parameter definitions in placeholder order: the namespace as Char of length 60, then
	       // the external id as VarChar of length 100.
	       prmP00II2 = new Object[] {
	       new ParDef("AV10Cach_1Namespace",GXType.Char,60,0) ,
	       new ParDef("AV15ExternalId",GXType.VarChar,100,60)
	       };

	       // Matches on namespace and external id and excludes rows with UserIsDlt set; it fetches
	       // only the first row, read-only.
	       def = new CursorDef[] {
	      new CursorDef("P00II2", "SELECT UserIsDlt, UserExtId, UserNameSpace, UserGUID FROM gam.User WHERE (UserNameSpace = ?) AND (UserExtId = ?) AND (UserIsDlt = 0) ORDER BY UserNameSpace FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00II2,1, 0,false,true )
	     };
	     }
	  }

	 /// <summary>
	 /// Column numbers are 1-based in SELECT order. wasNull(2) records whether UserExtId was null.
	 /// The namespace and GUID are read as fixed-width strings of 60 and 40 characters.
	 /// </summary>
	 public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
	  {
	    switch ( cursor )
	    {
	          case 0 :
	                ((bool[]) buf[0])[0] = rslt.getBool(1);
	                ((string[]) buf[1])[0] = rslt.getVarchar(2);
	                ((bool[]) buf[2])[0] = rslt.wasNull(2);
	                ((string[]) buf[3])[0] = rslt.getString(3, 60);
	                ((string[]) buf[4])[0] = rslt.getString(4, 40);
	                return;
	    }
	 }

	  /// <summary>
	  /// Binds the two positional placeholders in SQL order: namespace first, then external id.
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
	    }
	 }

	  /// <summary>
	  /// Routes this cursor to the GAM data store rather than Default.
	  /// </summary>
	  public string getDataStoreName( )
	  {
	     return "GAM";
	  }
	}
}
