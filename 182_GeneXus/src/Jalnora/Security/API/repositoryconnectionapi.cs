/*
 * Performs one repository connection operation, chosen by a mode string (Insert, Update, Delete or
 * Display), against the repository that gamgetrepositoryconnection reports as current. The
 * caller's SDT is mapped into the repositoryconnectionbc business component, which runs the
 * operation and reports a status plus messages. On Display the BC's stored values flow back into
 * the caller's SDT instead. Successful writes are followed by a gamapirepositorycache call, and a
 * failed or missing BC status folds the BC messages into the returned error collection. One direct
 * SQL delete, defined in repositoryconnectionapi__default, clears stored addresses before an
 * update rewrites them.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using Jalnora.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   public class repositoryconnectionapi : GXProcedure
   {
      /// <summary>
      /// Loop counters for the three address-list loops (Insert, Update, Display); collection
      /// indexes here start at 1.
      /// </summary>
      private int AV31GXV1 ;
      private int AV33GXV2 ;
      private int AV34GXV3 ;
      private string AV8APIMode ;
      /// <summary>
      /// Scratch variable passed by ref as the BC mode, because a ref argument must be a variable
      /// rather than a literal.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Last status from repositoryconnectionbc; it stays false on every branch that fails or
      /// never calls the BC, and that triggers message merging at the end of executePrivate.
      /// </summary>
      private bool AV13StatusBC ;
      private bool AV25HaveAddress ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtMessages_Message> AV12Messages ;
      private GXBaseCollection<SdtErrorSDT> AV28Errors ;
      private SdtRepositoryConnectionSDT AV14RepositoryConnection ;
      private SdtRepositoryConnectionSDT_Address AV26Address ;
      private SdtRepositoryConnection AV15RepositoryConnectionBC ;
      private SdtRepositoryConnection_Address AV22AddressBC ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtErrorSDT AV11Error ;
      /// <summary>
      /// Standalone entry: creates and owns a context, loads the data stores and sets the default
      /// theme; IsMain makes cleanup close the connections.
      /// </summary>
      public repositoryconnectionapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and leaves connection closing to the caller.
      /// </summary>
      public repositoryconnectionapi( IGxContext context )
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
      /// Errors starts as a new empty collection, but executePrivate replaces it with the
      /// collection returned by gamgetrepositoryconnection before any branch appends to it.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtRepositoryConnectionSDT aP1_RepositoryConnection ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14RepositoryConnection = aP1_RepositoryConnection;
         this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         initialize();
         executePrivate();
         aP2_Errors=this.AV28Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is returned instead of passed through an
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtRepositoryConnectionSDT aP1_RepositoryConnection )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14RepositoryConnection = aP1_RepositoryConnection;
         this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         initialize();
         executePrivate();
         aP2_Errors=this.AV28Errors;
         return AV28Errors ;
      }

      /// <summary>
      /// Runs the operation on a separate instance with its own context, seeded from this one by
      /// SetSubmitInitialConfig and queued on the thread pool with the current culture propagated;
      /// the method returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtRepositoryConnectionSDT aP1_RepositoryConnection ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         repositoryconnectionapi objrepositoryconnectionapi;
         objrepositoryconnectionapi = new repositoryconnectionapi();
         objrepositoryconnectionapi.AV8APIMode = aP0_APIMode;
         objrepositoryconnectionapi.AV14RepositoryConnection = aP1_RepositoryConnection;
         objrepositoryconnectionapi.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         objrepositoryconnectionapi.context.SetSubmitInitialConfig(context);
         objrepositoryconnectionapi.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositoryconnectionapi);
         aP2_Errors=this.AV28Errors;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and writes any exception to the event log
      /// before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositoryconnectionapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Loads the current repository and client connection from the cache; any error here ends
         // the call before any mode runs and skips the message merge at the end.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository,  out  AV9CacheConnectionCli,  out  AV28Errors) ;
         if ( AV28Errors.Count > 0 )
         {
            this.cleanup();
            return;
         }
         AV13StatusBC = false;
         // Mode names are compared exactly, so a difference in case or whitespace falls through to
         // the unknown-mode error.
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            // An empty or blank key is replaced with a freshly generated encryption key before it
            // is stored.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV14RepositoryConnection.gxTpr_Key)) )
            {
               AV14RepositoryConnection.gxTpr_Key = Crypto.GetEncryptionKey( );
            }
            AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
            AV15RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryConnection.gxTpr_Username;
            // The password is stored encrypted with the repository's key, not with the
            // connection's own key.
            AV15RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryConnection.gxTpr_Userpassword, AV10CacheRepository.gxTpr_Key) ;
            // New connections always get type LAN and language eng; the caller's Type and Language
            // are not read on insert.
            AV15RepositoryConnectionBC.gxTpr_Repcontype = "LAN";
            AV15RepositoryConnectionBC.gxTpr_Repconlng = "eng";
            AV15RepositoryConnectionBC.gxTpr_Repconkey = AV14RepositoryConnection.gxTpr_Key;
            AV15RepositoryConnectionBC.gxTpr_Repconchaexpire = AV14RepositoryConnection.gxTpr_Challengeexpire;
            AV25HaveAddress = false;
            // Copies each address lower-cased and trimmed, so " Host1 " is stored as "host1";
            // Repconsrvspecify becomes true only if at least one address was given.
            AV31GXV1 = 1;
            while ( AV31GXV1 <= AV14RepositoryConnection.gxTpr_Addresslist.Count )
            {
               AV26Address = ((SdtRepositoryConnectionSDT_Address)AV14RepositoryConnection.gxTpr_Addresslist.Item(AV31GXV1));
               AV25HaveAddress = true;
               AV22AddressBC = new SdtRepositoryConnection_Address(context);
               AV22AddressBC.gxTpr_Repconsrvcon = StringUtil.Trim( StringUtil.Lower( AV26Address.gxTpr_Address));
               AV15RepositoryConnectionBC.gxTpr_Addresslist.Add(AV22AddressBC, 0);
               AV31GXV1 = (int)(AV31GXV1+1);
            }
            AV15RepositoryConnectionBC.gxTpr_Repconsrvspecify = AV25HaveAddress;
            GXt_char1 = "Insert";
            new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages,  out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               // After a successful insert, the cached repository is passed to
               // gamapirepositorycache with "RLO", and that call's out parameter replaces
               // AV28Errors.
               new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository,  out  AV28Errors) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            // Update first loads the existing row by repository id and name in Display mode, so a
            // missing connection fails here with StatusBC false.
            AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
            GXt_char1 = "Display";
            new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages,  out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               // Names are compared trimmed and case-insensitively; a match means the connection
               // being edited is the one the cache reports as the current client connection.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9CacheConnectionCli.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV14RepositoryConnection.gxTpr_Name))) == 0 )
               {
                  // For the current connection only the challenge expiry may change. A different
                  // user name, any password other than the "****" placeholder that Display
                  // returns, or a different key adds an error instead of updating. For example,
                  // sending back exactly what Display returned passes this check.
                  if ( ( StringUtil.StrCmp(AV15RepositoryConnectionBC.gxTpr_Repconuser, AV14RepositoryConnection.gxTpr_Username) != 0 ) || ( StringUtil.StrCmp(AV14RepositoryConnection.gxTpr_Userpassword, "****") != 0 ) || ( StringUtil.StrCmp(AV15RepositoryConnectionBC.gxTpr_Repconkey, AV14RepositoryConnection.gxTpr_Key) != 0 ) )
                  {
                     AV11Error = new SdtErrorSDT(context);
                     AV11Error.gxTpr_Code = 127;
                     AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                     AV28Errors.Add(AV11Error, 0);
                  }
                  else
                  {
                     AV15RepositoryConnectionBC.gxTpr_Repconchaexpire = AV14RepositoryConnection.gxTpr_Challengeexpire;
                     GXt_char1 = "Update";
                     new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages,  out  AV13StatusBC) ;
                     if ( AV13StatusBC )
                     {
                        new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository,  out  AV28Errors) ;
                     }
                  }
               }
               else
               {
                  /* Using cursor P003E2 */
                  pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14RepositoryConnection.gxTpr_Name});
                  // Cursor 0 deletes every stored address row for this repository id and
                  // connection name directly in the database, and the smart cache for
                  // RepositoryConnAdd is then marked as updated.
                  pr_default.close(0);
                  dsDefault.SmartCacheProvider.SetUpdated("RepositoryConnAdd") ;
                  AV15RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryConnection.gxTpr_Username;
                  // The password is re-encrypted only when a real value was sent; an empty value
                  // or "****" keeps the stored one, so a Display result can be saved back
                  // unchanged.
                  if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( AV14RepositoryConnection.gxTpr_Userpassword))) && ( StringUtil.StrCmp(AV14RepositoryConnection.gxTpr_Userpassword, "****") != 0 ) )
                  {
                     AV15RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryConnection.gxTpr_Userpassword, AV10CacheRepository.gxTpr_Key) ;
                  }
                  AV15RepositoryConnectionBC.gxTpr_Repconlng = AV14RepositoryConnection.gxTpr_Language;
                  AV15RepositoryConnectionBC.gxTpr_Repconchaexpire = AV14RepositoryConnection.gxTpr_Challengeexpire;
                  AV15RepositoryConnectionBC.gxTpr_Repconkey = AV14RepositoryConnection.gxTpr_Key;
                  AV25HaveAddress = false;
                  // The BC address list is cleared and rebuilt from the caller's list, so the
                  // update replaces addresses rather than merging them; an empty list leaves none
                  // and sets Repconsrvspecify false.
                  AV15RepositoryConnectionBC.gxTpr_Addresslist.Clear();
                  AV33GXV2 = 1;
                  while ( AV33GXV2 <= AV14RepositoryConnection.gxTpr_Addresslist.Count )
                  {
                     AV26Address = ((SdtRepositoryConnectionSDT_Address)AV14RepositoryConnection.gxTpr_Addresslist.Item(AV33GXV2));
                     AV25HaveAddress = true;
                     AV22AddressBC = new SdtRepositoryConnection_Address(context);
                     AV22AddressBC.gxTpr_Repconsrvcon = StringUtil.Trim( StringUtil.Lower( AV26Address.gxTpr_Address));
                     AV15RepositoryConnectionBC.gxTpr_Addresslist.Add(AV22AddressBC, 0);
                     AV33GXV2 = (int)(AV33GXV2+1);
                  }
                  AV15RepositoryConnectionBC.gxTpr_Repconsrvspecify = AV25HaveAddress;
                  GXt_char1 = "Update";
                  new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages,  out  AV13StatusBC) ;
                  if ( AV13StatusBC )
                  {
                     new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository,  out  AV28Errors) ;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            // Deleting the connection the client is currently using is refused with an error; any
            // other name is loaded in Display mode and then deleted.
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9CacheConnectionCli.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV14RepositoryConnection.gxTpr_Name))) != 0 )
            {
               AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
               AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
               GXt_char1 = "Display";
               new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages,  out  AV13StatusBC) ;
               if ( AV13StatusBC )
               {
                  GXt_char1 = "Delete";
                  new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages,  out  AV13StatusBC) ;
                  if ( AV13StatusBC )
                  {
                     new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository,  out  AV28Errors) ;
                  }
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 128;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV28Errors.Add(AV11Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // Display loads the row and copies it into the caller's SDT; the password itself is
            // never returned, only the "****" placeholder.
            AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
            GXt_char1 = "Display";
            new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages,  out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               AV14RepositoryConnection.gxTpr_Username = AV15RepositoryConnectionBC.gxTpr_Repconuser;
               AV14RepositoryConnection.gxTpr_Userpassword = "****";
               AV14RepositoryConnection.gxTpr_Type = AV15RepositoryConnectionBC.gxTpr_Repcontype;
               AV14RepositoryConnection.gxTpr_Language = AV15RepositoryConnectionBC.gxTpr_Repconlng;
               AV14RepositoryConnection.gxTpr_Challengeexpire = AV15RepositoryConnectionBC.gxTpr_Repconchaexpire;
               AV14RepositoryConnection.gxTpr_Key = AV15RepositoryConnectionBC.gxTpr_Repconkey;
               AV14RepositoryConnection.gxTpr_Specifyserver = AV15RepositoryConnectionBC.gxTpr_Repconsrvspecify;
               // Addresses are appended to whatever list the caller's SDT already holds; that list
               // is not cleared first.
               AV34GXV3 = 1;
               while ( AV34GXV3 <= AV15RepositoryConnectionBC.gxTpr_Addresslist.Count )
               {
                  AV22AddressBC = ((SdtRepositoryConnection_Address)AV15RepositoryConnectionBC.gxTpr_Addresslist.Item(AV34GXV3));
                  AV26Address = new SdtRepositoryConnectionSDT_Address(context);
                  AV26Address.gxTpr_Address = AV22AddressBC.gxTpr_Repconsrvcon;
                  AV14RepositoryConnection.gxTpr_Addresslist.Add(AV26Address, 0);
                  AV34GXV3 = (int)(AV34GXV3+1);
               }
               AV14RepositoryConnection.gxTpr_Datecreated = AV15RepositoryConnectionBC.gxTpr_Repconcredate;
               AV14RepositoryConnection.gxTpr_Usercreated = AV15RepositoryConnectionBC.gxTpr_Repconcreuser;
               AV14RepositoryConnection.gxTpr_Dateupdated = AV15RepositoryConnectionBC.gxTpr_Repconupddate;
               AV14RepositoryConnection.gxTpr_Userupdated = AV15RepositoryConnectionBC.gxTpr_Repconupduser;
            }
         }
         else
         {
            // Any other mode adds an error whose text comes from gxdomaingamerrormessages for its
            // code, and StatusBC stays false.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 48;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV28Errors.Add(AV11Error, 0);
         }
         // Runs after every mode whose last BC call failed or that never called the BC, including
         // the error-only branches, and appends the BC messages to the returned errors.
         if ( ! AV13StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute(  ref AV28Errors,  AV12Messages) ;
         }
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication; every path
      /// through executePrivate ends here.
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
      /// Creates the working objects fresh for each run; pr_default binds the helper's cursor
      /// definitions to this context.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15RepositoryConnectionBC = new SdtRepositoryConnection(context);
         AV26Address = new SdtRepositoryConnectionSDT_Address(context);
         AV22AddressBC = new SdtRepositoryConnection_Address(context);
         AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV11Error = new SdtErrorSDT(context);
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new repositoryconnectionapi__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Cursor helper for the one direct statement, a DELETE of address rows, run against the GAM
   /// data store.
   /// </summary>
   public class repositoryconnectionapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and then kept in a static field shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( (def == null) )
         {
            Object[] prmP003E2;
            // Parameters in order: repository id (Int32, 9 digits) and connection name (Char,
            // 120).
            prmP003E2 = new Object[] {
            new Object[] {"AV10CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV14Repo_1Name",GXType.Char,120,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P003E2", "DELETE FROM gam.RepositoryConnAdd  WHERE RepId = ? and RepConName = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003E2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds the two values passed by pr_default.execute(0, ...) in the same order as the
      /// placeholders, id first and then name.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
