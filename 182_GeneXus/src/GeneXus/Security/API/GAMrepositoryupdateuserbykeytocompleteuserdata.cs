/*
 * Marks the signed-in user's record as having completed required user data. execute runs
 * initialize, then ExecutePrivate, which loads the repository connection and the session, then
 * calls S111. S111 checks that the given user is the session user and reloads authentication type,
 * namespace and name from the User table. It then updates the user through the user API, clears
 * the completion key and sets the completed flag, commits, and usually logs the session in again.
 * AV11Errors holds the current error list; several calls replace it through their out parameters,
 * and isOK becomes true only if it ends empty. The two helper classes hold the cursor definitions
 * for the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositoryupdateuserbykeytocompleteuserdata : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain is
      /// true, so cleanup also closes the connections.
      /// </summary>
      public repositoryupdateuserbykeytocompleteuserdata( )
      {
         DisconnectAtCleanup = true;
         context = (IGxContext)(new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested-call constructor: it works on a clone of the caller's context, and IsMain is false,
      /// so cleanup leaves the connections open.
      /// </summary>
      public repositoryupdateuserbykeytocompleteuserdata( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtUserSDT aP0_User ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13User = aP0_User;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT> ( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error collection; the errors out value is written into
      /// the aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_User, out aP1_isOK, out aP2_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Runs the procedure through SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly, then copies out whatever isOK and AV11Errors hold at that point.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13User = aP0_User;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT> ( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV12isOK;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV12isOK = false;
         // If the repository connection cannot be obtained, the procedure returns before tracing
         // starts and leaves isOK false.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryUpdateUserToCompleteUserData ====== START  ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13User.ToJSonString(false, true));
         }
         new gamloadsession(context ).execute(  AV9CacheRepository, out  AV28Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            // Only a non-anonymous session whose status is "D" may complete user data; any other
            // session gets error 162.
            if ( ! AV28Session.gxTpr_Isanonymous && StringUtil.StrCmp(AV28Session.gxTpr_Status, "D") == 0 )
            {
               S111 ();
               // S111 sets returnInSub to false and never sets it back to true, so this early exit
               // is not taken by the code shown.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 162;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         // Trace output shows the final isOK value and the error list, whichever branch was taken.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK...:"+StringUtil.BoolToStr( AV12isOK));
            context.StatusMessage( "GAMTrace-&Errors.:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-RepositoryUpdateUserToCompleteUserData ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// The incoming user must have the same GUID as the session user; otherwise error 162 is
      /// added and nothing is written. Each later step runs only while AV11Errors stays empty.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV13User.gxTpr_Guid, AV28Session.gxTpr_User.gxTpr_Guid) == 0 )
         {
            AV47GXLvl35 = 0;
            /* Using cursor P00C22 */
            pr_default.execute(0, new Object[] {AV28Session.gxTpr_User.gxTpr_Guid});
            // Status 101 ends the cursor. The loop reads at most one row because of the break, and
            // sets AV47GXLvl35 to record that a row was found.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P00C22_A286UserGUID[0];
               A358UserAutTypeName = P00C22_A358UserAutTypeName[0];
               A437UserNameSpace = P00C22_A437UserNameSpace[0];
               A40UserName = P00C22_A40UserName[0];
               AV47GXLvl35 = 1;
               // Only these three fields are copied from the database into AV13User before the
               // update call, so the caller cannot change them.
               AV13User.gxTpr_Authenticationtypename = A358UserAutTypeName;
               AV13User.gxTpr_Namespace = A437UserNameSpace;
               AV13User.gxTpr_Name = A40UserName;
               break;
            }
            pr_default.close(0);
            // No User row for the session GUID gives error 18.
            if ( AV47GXLvl35 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 18;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            if ( AV11Errors.Count == 0 )
            {
               // The user API's out errors replace AV11Errors, so its result decides whether the
               // flag update below runs.
               new userapi(context ).execute(  "Update",  AV13User, out  AV11Errors) ;
            }
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 162;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         if ( AV11Errors.Count == 0 )
         {
            n1042UserDataReqCompleteKey = false ;
            /* Using cursor P00C23 */
            pr_default.execute(1, new Object[] {AV28Session.gxTpr_User.gxTpr_Guid});
            pr_default.close(1);
            // Marks the User table as changed for the smart cache before the commit.
            pr_default.SmartCacheProvider.SetUpdated("User") ;
            context.CommitDataStores("repositoryupdateuserbykeytocompleteuserdata",pr_default);
            // Sessions of type 3 skip this step. For other types, a LOGINFROMTMP call with the
            // same session type refreshes AV28Session, and its errors become the final ones.
            if ( AV28Session.gxTpr_Type != 3 )
            {
               AV29SessionPar.gxTpr_Mode = "LOGINFROMTMP";
               AV29SessionPar.gxTpr_Type = AV28Session.gxTpr_Type;
               new gamsessionapi(context ).execute(  AV9CacheRepository,  AV29SessionPar, ref  AV28Session, out  AV11Errors) ;
               // Passes the current error list, which may be empty, to gamsaverepositoryerror.
               new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
            }
         }
         if ( AV11Errors.Count == 0 )
         {
            AV12isOK = true;
         }
      }

      /// <summary>
      /// Closes the cursors first, closes the connections only when running as the main program,
      /// then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Creates fresh objects for every call. The one-element arrays are the buffers that
      /// getResults fills for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV28Session = new SdtSessionSDT(context);
         AV10Error = new SdtErrorSDT(context);
         P00C22_A286UserGUID = new string[] {""} ;
         P00C22_A358UserAutTypeName = new string[] {""} ;
         P00C22_A437UserNameSpace = new string[] {""} ;
         P00C22_A40UserName = new string[] {""} ;
         A286UserGUID = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A40UserName = "";
         AV29SessionPar = new SdtAPISessionParSDT(context);
         pr_gam = new DataStoreProvider(context, new repositoryupdateuserbykeytocompleteuserdata__gam(),
            new Object[][] {
            }
         );
         // The inner arrays line up with the cursor indices: index 0 holds the SELECT's four
         // output buffers, index 1 is the UPDATE, which has no outputs.
         pr_default = new DataStoreProvider(context, new repositoryupdateuserbykeytocompleteuserdata__default(),
            new Object[][] {
                new Object[] {
               P00C22_A286UserGUID, P00C22_A358UserAutTypeName, P00C22_A437UserNameSpace, P00C22_A40UserName
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Zero until the SELECT returns a row. S111 resets it before each query.
      /// </summary>
      private short AV47GXLvl35 ;
      private string A286UserGUID ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private bool AV12isOK ;
      private bool returnInSub ;
      private bool n1042UserDataReqCompleteKey ;
      private string A40UserName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private string[] P00C22_A286UserGUID ;
      private string[] P00C22_A358UserAutTypeName ;
      private string[] P00C22_A437UserNameSpace ;
      private string[] P00C22_A40UserName ;
      private bool aP1_isOK ;
      private SdtUserSDT AV13User ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtSessionSDT AV28Session ;
      private SdtErrorSDT AV10Error ;
      private SdtAPISessionParSDT AV29SessionPar ;
   }

   /// <summary>
   /// Helper for the GAM data store. It defines no cursors, so getCursors returns an empty array
   /// and getResults matches no case.
   /// </summary>
   public class repositoryupdateuserbykeytocompleteuserdata__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {  };
      }

      /// <summary>
      /// Static, so the definition array is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters(cursor,stmt,parms);
      }

   }

   /// <summary>
   /// Cursor helper for pr_default. Its data store name is also "GAM", and def indexes 0 and 1
   /// match the execute and close calls in S111.
   /// </summary>
   public class repositoryupdateuserbykeytocompleteuserdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is a read-only ForEachCursor over the SELECT, and index 1 is an UpdateCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00C22;
         // Both statements bind the session user's GUID as a 40-character Char parameter with
         // ChkEmpty set.
         prmP00C22 = new Object[] {
         new ParDef("AV28Session__User__Guid",GXType.Char,40,0){ChkEmpty=true}
         };
         Object[] prmP00C23;
         prmP00C23 = new Object[] {
         new ParDef("AV28Session__User__Guid",GXType.Char,40,0){ChkEmpty=true}
         };
         // Built only when def is still null. The SELECT filters by the GUID key, so the loop in
         // S111 expects at most one row.
         def= new CursorDef[] {
             new CursorDef("P00C22", "SELECT UserGUID, UserAutTypeName, UserNameSpace, UserName FROM \"User\" WHERE UserGUID = :AV28Session__User__Guid ORDER BY UserGUID ",false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this, prmP00C22 , 1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00C23", "UPDATE \"User\" SET UserDataReqCompleteKey='', UserDataReqComplete=1  WHERE UserGUID = :AV28Session__User__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C23)
          };
       }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 copies the GUID (40 characters), the authentication type name and namespace
         // (60 each) and the variable-length user name into slot 0 of each buffer array. Other
         // cursor numbers fall through with nothing written.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters(cursor,stmt,parms);
      }

   }

}
