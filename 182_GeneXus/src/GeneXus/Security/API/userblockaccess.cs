/*
 * Marks a user as blocked in the GAM "User" table, optionally recording the current time as the
 * block date and ending the user's live sessions. ExecutePrivate opens the repository connection,
 * validates the user's GUID, looks the user up with cursor 0, and then runs update cursor 1 and
 * the session ending. Errors accumulate in one collection, and the lookup and the update each run
 * only while that collection is still empty. userblockaccess__default supplies the SQL for both
 * cursors, which pr_default runs by index.
 */
namespace GeneXus.Security.API
{
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Programs;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Programs.genexussecuritycommon;
	using GeneXus.Cache;
	using GeneXus.Reorg;
	using System.Security;
	using System.Web;
	using System.Xml.Serialization;
	using GeneXus;
	using Jalnora.Security.API;
	/// <summary>
	/// userblockaccess
	/// </summary>
	public class userblockaccess : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it owns its context, so IsMain is true and cleanup closes that
		/// context's connections.
		/// </summary>
		public userblockaccess( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);

		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, and IsMain false leaves the caller's
		/// connections open.
		/// </summary>
		public userblockaccess( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtUserSDT aP0_User ,
							 bool aP1_UnblockTimeout ,
							 bool aP2_KillLiveSessions ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14User = aP0_User;
			this.AV15UnblockTimeout = aP1_UnblockTimeout;
			this.AV13KillLiveSessions = aP2_KillLiveSessions;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize recreates AV11Errors and builds pr_default, so it has to run before
			// ExecutePrivate uses the cursors.
			initialize();
			ExecutePrivate();
			aP3_isOK=this.AV12isOK;
			aP4_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 bool aP1_UnblockTimeout ,
														 bool aP2_KillLiveSessions ,
														 out bool aP3_isOK )
		{
			execute(aP0_User, aP1_UnblockTimeout, aP2_KillLiveSessions, out aP3_isOK, out aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   bool aP1_UnblockTimeout ,
								   bool aP2_KillLiveSessions ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14User = aP0_User;
			this.AV15UnblockTimeout = aP1_UnblockTimeout;
			this.AV13KillLiveSessions = aP2_KillLiveSessions;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOK=this.AV12isOK;
			aP4_Errors=this.AV11Errors;
		}

      protected override void ExecutePrivate( )
      {
         // The out argument replaces AV11Errors with the connection call's collection; on any
         // error nothing is traced, read or updated.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The start marker and all three parameters are written as status messages only when the
         // repository's tracing level is above zero.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+" + "UserBlock ====== START ---");
            context.StatusMessage( "GAMTrace-" + "Parm" + "1" + ":" + AV14User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-" + "Parm" + "2" + ":" + StringUtil.BoolToStr( AV15UnblockTimeout));
            context.StatusMessage( "GAMTrace-" + "Parm" + "3" + ":" + StringUtil.BoolToStr( AV13KillLiveSessions));
         }
         // Error code 5 is added when the GUID is blank, a name is given, and that blank GUID
         // differs from the repository's anonymous-user GUID. A user with neither GUID nor name
         // passes this check and reaches the lookup with its blank GUID.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14User.gxTpr_Name)) && ( StringUtil.StrCmp(AV14User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 5;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         if ( AV11Errors.Count == 0 )
         {
            // Holds 0 until the lookup returns a row, then 1.
            AV17GXLvl23 = 0;
            /* Using cursor P00NX2 */
            pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid});
            // The body breaks after the first row, so at most one row is read, and AV12isOK turns
            // true as soon as the user exists, before the update runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P00NX2_A286UserGUID[0];
               AV17GXLvl23 = 1;
               AV12isOK = true;
               break;
            }
            pr_default.close(0);
            // If no row matches the GUID, error code 7 is added, and the update below is skipped.
            if ( AV17GXLvl23 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 7;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         if ( AV11Errors.Count == 0 )
         {
            // With UnblockTimeout the stored block date is the current time; otherwise it is
            // DateTime.MinValue.
            if ( AV15UnblockTimeout )
            {
               AV16Now = DateTimeUtil.Now( context);
            }
            else
            {
               AV16Now = (DateTime)(DateTime.MinValue);
            }
            // The null flag is passed just ahead of the date it belongs to; false sends AV16Now as
            // a value rather than as null.
            n546UserBlkLastDate = false;
            /* Using cursor P00NX3 */
            pr_default.execute(1, new Object[] {n546UserBlkLastDate, AV16Now, AV14User.gxTpr_Guid});
            pr_default.close(1);
            // Tells the smart cache provider that the User table has been updated.
            pr_default.SmartCacheProvider.SetUpdated("User");
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-" + "UserBlock - UserIsBlk: True");
               context.StatusMessage( "GAMTrace-" + "UserBlock - UserBlkLastDate: " + AV16Now);
            }
            // Sessions are ended only on request, and only after the block has been written.
            if ( AV13KillLiveSessions )
            {
               new gamendsessionsbyuser(context ).execute( AV9CacheRepository,  AV14User.gxTpr_Guid) ;
            }
         }
         // The closing trace logs the error collection and the isOK result.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "&Errors" + ":" + AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-" + "&isOK" + ":" + StringUtil.BoolToStr( AV12isOK));
            context.StatusMessage( "GAMTrace-" + "==++" + "-" + "UserBlock ====== END !!!");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Error = new SdtErrorSDT(context);
         // This one-slot array is where getResults copies cursor 0's column, so A286UserGUID reads
         // it from index 0.
         P00NX2_A286UserGUID = new string[] {""} ;
         A286UserGUID = "";
         AV16Now = (DateTime)(DateTime.MinValue);
         A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
         // Each cursor gets one result-buffer entry in index order; the update cursor's entry is
         // empty because it returns no rows.
         pr_default = new DataStoreProvider(context, new userblockaccess__default(),
            new Object[][] {
                new Object[] {
               P00NX2_A286UserGUID
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV17GXLvl23 ;
      private string A286UserGUID ;
      private DateTime AV16Now ;
      private DateTime A546UserBlkLastDate ;
      private bool AV15UnblockTimeout ;
      private bool AV13KillLiveSessions ;
      private bool AV12isOK ;
      private bool n546UserBlkLastDate ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV14User ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtErrorSDT AV10Error ;
      private IDataStoreProvider pr_default ;
      private string[] P00NX2_A286UserGUID ;
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

   /// <summary>
   /// The order of cursors in getCursors must match the indexes passed to pr_default.execute: 0 for
   /// the lookup, 1 for the update.
   /// </summary>
   public class userblockaccess__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it; it is built on first use.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]),
          new UpdateCursor(def[1])
      };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00NX3;
            // Parameters bind in order: first the nullable block date, then the GUID, matching the
            // placeholders in the update's SQL.
            prmP00NX3 = new Object[] {
            new ParDef("UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,new ParDef("AV14User__Guid",GXType.NVarChar,40,0){ChkEmpty=true}
            } ;
            Object[] prmP00NX2;
            prmP00NX2 = new Object[] {
            new ParDef("AV14User__Guid",GXType.NVarChar,40,0){ChkEmpty=true}
            } ;
            // The update also sets UserIsBlk to 1 for the matching GUID; when no row matches, no
            // row changes.
            def = new CursorDef[] {
                new CursorDef("P00NX2", "SELECT UserGUID FROM \"User\" WHERE UserGUID = :AV14User__Guid ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NX2,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P00NX3", "UPDATE \"User\" SET UserBlkLastDate=:UserBlkLastDate, UserIsBlk=1  WHERE UserGUID = :AV14User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NX3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 returns a single column, copied (up to 40 characters) into slot 0 of the
               // buffer, which is P00NX2_A286UserGUID.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
         }
      }

      /// <summary>
      /// Both cursors run against the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
