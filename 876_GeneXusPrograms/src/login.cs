/*
 * Four GXProcedure classes support GXquery setup and sign-in. The first maps a data-store
 * description to a web-config connection record. It turns the numeric DBMS code into a provider
 * name, trims the port and lock settings, and passes the server, user, password and database
 * values through encryptwebconfigvalue. The second registers a GAM application under a fixed GUID
 * when none exists. The third connects to a named repository, logs a user in and initializes the
 * repository when needed. The fourth checks licence authorization and can also check the active
 * session count. Each class copies its parameters into fields, then calls initialize() to allocate
 * working objects, then executePrivate() to do the work and end with cleanup(), and reports
 * problems as a GXqueryError collection.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
   /// <summary>
   /// Builds an SdtWebConfigDatastoreConnection from an SdtDataStore; it only reads the input and
   /// fills a freshly allocated output.
   /// </summary>
   public class datastoretowebconfigdatastoreconnection : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance owns a new context with data stores loaded, and IsMain = true
      /// makes cleanup() close that context's connections.
      /// </summary>
      public datastoretowebconfigdatastoreconnection( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain = false keeps cleanup() from
      /// closing connections the caller still needs.
      /// </summary>
      public datastoretowebconfigdatastoreconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output object is allocated before initialize() and executePrivate(), which fill it in
      /// place; the out parameter receives it after cleanup() has run.
      /// </summary>
      public void execute( SdtDataStore aP0_DataStore ,
                           out SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection )
      {
         this.AV8DataStore = aP0_DataStore;
         this.AV9WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context) ;
         initialize();
         executePrivate();
         aP1_WebConfigDatastoreConnection=this.AV9WebConfigDatastoreConnection;
      }

      /// <summary>
      /// Same work as execute, but the filled connection record is the return value.
      /// </summary>
      public SdtWebConfigDatastoreConnection executeUdp( SdtDataStore aP0_DataStore )
      {
         this.AV8DataStore = aP0_DataStore;
         this.AV9WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context) ;
         initialize();
         executePrivate();
         aP1_WebConfigDatastoreConnection=this.AV9WebConfigDatastoreConnection;
         return AV9WebConfigDatastoreConnection ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a separate instance whose context takes its
      /// submit configuration from this one; the method returns before that work runs.
      /// </summary>
      public void executeSubmit( SdtDataStore aP0_DataStore ,
                                 out SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection )
      {
         datastoretowebconfigdatastoreconnection objdatastoretowebconfigdatastoreconnection;
         objdatastoretowebconfigdatastoreconnection = new datastoretowebconfigdatastoreconnection();
         objdatastoretowebconfigdatastoreconnection.AV8DataStore = aP0_DataStore;
         objdatastoretowebconfigdatastoreconnection.AV9WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context) ;
         objdatastoretowebconfigdatastoreconnection.context.SetSubmitInitialConfig(context);
         objdatastoretowebconfigdatastoreconnection.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objdatastoretowebconfigdatastoreconnection);
         aP1_WebConfigDatastoreConnection = this.AV9WebConfigDatastoreConnection;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception is written to the event log under a fixed source
      /// string and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((datastoretowebconfigdatastoreconnection)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // DBMS code mapping: 4 and 9 both give "as400", 5 gives "db2", 11 "informix", 18 "mysql",
         // 7 "oracle7", 15 "postgresql" and 12 "sqlserver". Any other code leaves gxTpr_Dbms as
         // the new object had it. For example, a data store with code 15 gets Dbms = "postgresql".
         if ( AV8DataStore.gxTpr_Dbms == 4 )
         {
            AV9WebConfigDatastoreConnection.gxTpr_Dbms = "as400";
         }
         else
         {
            if ( AV8DataStore.gxTpr_Dbms == 9 )
            {
               AV9WebConfigDatastoreConnection.gxTpr_Dbms = "as400";
            }
            else
            {
               if ( AV8DataStore.gxTpr_Dbms == 5 )
               {
                  AV9WebConfigDatastoreConnection.gxTpr_Dbms = "db2";
               }
               else
               {
                  if ( AV8DataStore.gxTpr_Dbms == 11 )
                  {
                     AV9WebConfigDatastoreConnection.gxTpr_Dbms = "informix";
                  }
                  else
                  {
                     if ( AV8DataStore.gxTpr_Dbms == 18 )
                     {
                        AV9WebConfigDatastoreConnection.gxTpr_Dbms = "mysql";
                     }
                     else
                     {
                        if ( AV8DataStore.gxTpr_Dbms == 7 )
                        {
                           AV9WebConfigDatastoreConnection.gxTpr_Dbms = "oracle7";
                        }
                        else
                        {
                           if ( AV8DataStore.gxTpr_Dbms == 15 )
                           {
                              AV9WebConfigDatastoreConnection.gxTpr_Dbms = "postgresql";
                           }
                           else
                           {
                              if ( AV8DataStore.gxTpr_Dbms == 12 )
                              {
                                 AV9WebConfigDatastoreConnection.gxTpr_Dbms = "sqlserver";
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Port and the two lock settings are copied as trimmed plain strings; only the four
         // values below go through encryptwebconfigvalue.
         AV9WebConfigDatastoreConnection.gxTpr_Port = StringUtil.Trim( AV8DataStore.gxTpr_Port);
         AV9WebConfigDatastoreConnection.gxTpr_Locktimeout = StringUtil.Trim( AV8DataStore.gxTpr_Locktimeout);
         AV9WebConfigDatastoreConnection.gxTpr_Lockretrycount = StringUtil.Trim( AV8DataStore.gxTpr_Lockretrycount);
         // Each of the next four values is trimmed, then handed to encryptwebconfigvalue, and
         // GXt_char1 carries the result into the matching target field; the order of the four
         // calls is independent.
         GXt_char1 = "";
         new encryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV8DataStore.gxTpr_Servername), out  GXt_char1) ;
         AV9WebConfigDatastoreConnection.gxTpr_Datasource = GXt_char1;
         GXt_char1 = "";
         new encryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV8DataStore.gxTpr_Userid), out  GXt_char1) ;
         AV9WebConfigDatastoreConnection.gxTpr_User = GXt_char1;
         GXt_char1 = "";
         new encryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV8DataStore.gxTpr_Userpassword), out  GXt_char1) ;
         AV9WebConfigDatastoreConnection.gxTpr_Password = GXt_char1;
         GXt_char1 = "";
         new encryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV8DataStore.gxTpr_Databasename), out  GXt_char1) ;
         AV9WebConfigDatastoreConnection.gxTpr_Database = GXt_char1;
         // The options text always starts with a semicolon. With a trusted connection and extra
         // attributes " Encrypt=true " it becomes ";Integrated Security=yes;Encrypt=true". With no
         // trusted connection and no extras it is ";Integrated Security=no;".
         AV9WebConfigDatastoreConnection.gxTpr_Options = ";Integrated Security=" + (AV8DataStore.gxTpr_Usetrustedconnection ? "yes" : "no") + ";" + StringUtil.Trim( AV8DataStore.gxTpr_Additionalconnectionstringattributes);
         cleanup();
      }

      /// <summary>
      /// Called at the end of every executePrivate, so a submitted instance also tidies up its own
      /// context on the pool thread.
      /// </summary>
      public void cleanup( )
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
      /// Resets the context error code before the work starts; both execute paths call this before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Scratch string that receives each out result from encryptwebconfigvalue.
      /// </summary>
      private string GXt_char1 ;
      private SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection ;
      private SdtDataStore AV8DataStore ;
      /// <summary>
      /// Output record, created by the caller path before executePrivate runs.
      /// </summary>
      private SdtWebConfigDatastoreConnection AV9WebConfigDatastoreConnection ;
   }

   /// <summary>
   /// Ensures the GXquery application is registered in the GAM repository and reports any GAM
   /// errors as GXquery errors.
   /// </summary>
   public class creategxqueryapplication : GXProcedure
   {
      public creategxqueryapplication( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public creategxqueryapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_GXqueryErrors )
      {
         // The error collection is created here, not in initialize(), so initialize() cannot
         // replace it.
         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV11GXqueryErrors;
      }

      public IGxCollection executeUdp( )
      {
         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV11GXqueryErrors;
         return AV11GXqueryErrors ;
      }

      /// <summary>
      /// Background variant: a separate instance with its own error collection runs on a
      /// thread-pool thread.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_GXqueryErrors )
      {
         creategxqueryapplication objcreategxqueryapplication;
         objcreategxqueryapplication = new creategxqueryapplication();
         objcreategxqueryapplication.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objcreategxqueryapplication.context.SetSubmitInitialConfig(context);
         objcreategxqueryapplication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objcreategxqueryapplication);
         aP0_GXqueryErrors = this.AV11GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creategxqueryapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The lookup filter matches exactly one fixed GUID, the same one used below when the
         // application is created.
         AV8GAMApplicationFilter.gxTpr_Guid = "46b0343c-e4f6-4cf8-a1f0-aa707d626af2";
         AV9GAMApplications = new SdtGAMRepository(context).getapplications( AV8GAMApplicationFilter, out AV10GAMErrors);
         // Three outcomes. If the lookup returns errors, they are converted to GXquery errors. If
         // there are no errors and no match, the application is created and any errors from that
         // step become the result. If the application already exists, the error collection stays
         // empty.
         if ( AV10GAMErrors.Count == 0 )
         {
            if ( AV9GAMApplications.Count == 0 )
            {
               // The current collection is passed in, and whatever the callee puts in the out
               // parameter is copied back into AV11GXqueryErrors.
               GXt_objcol_SdtGXqueryError1 = AV11GXqueryErrors;
               // Registers the application with the same GUID, name and description "GXquery" and
               // version "4.0"; the remaining arguments are passed as literal values.
               new creategamapplication(context ).execute(  "46b0343c-e4f6-4cf8-a1f0-aa707d626af2",  "GXquery",  "GXquery",  "4.0",  "Jalnora",  "Copyright 2001-2014",  false,  "",  "", out  GXt_objcol_SdtGXqueryError1) ;
               AV11GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
         }
         else
         {
            GXt_objcol_SdtGXqueryError1 = AV11GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV11GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         cleanup();
      }

      public void cleanup( )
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
      /// Allocates the filter and collections that executePrivate uses without null checks; it must
      /// run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV8GAMApplicationFilter = new SdtGAMApplicationFilter(context);
         AV9GAMApplications = new GxExternalCollection<SdtGAMApplication>( context, "SdtGAMApplication", "GeneXus.Programs");
         AV10GAMErrors = new GxExternalCollection<SdtGAMError>( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private IGxCollection aP0_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMApplication ))]
      private IGxCollection AV9GAMApplications ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV11GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMApplicationFilter AV8GAMApplicationFilter ;
   }

   /// <summary>
   /// Connects to a repository chosen by name and user, logs the user in, and initializes the
   /// repository on first use.
   /// </summary>
   public class logintogamrepository : GXProcedure
   {
      public logintogamrepository( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public logintogamrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Repository name, user name and password are stored in fields for executePrivate; errors
      /// come back through the out collection.
      /// </summary>
      public void execute( string aP0_RepositoryName ,
                           string aP1_UserName ,
                           string aP2_UserPassword ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         this.AV30RepositoryName = aP0_RepositoryName;
         this.AV25UserName = aP1_UserName;
         this.AV26UserPassword = aP2_UserPassword;
         this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV28GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_RepositoryName ,
                                       string aP1_UserName ,
                                       string aP2_UserPassword )
      {
         this.AV30RepositoryName = aP0_RepositoryName;
         this.AV25UserName = aP1_UserName;
         this.AV26UserPassword = aP2_UserPassword;
         this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV28GXqueryErrors;
         return AV28GXqueryErrors ;
      }

      /// <summary>
      /// Background variant: the credentials are copied into a separate instance, which runs on a
      /// thread-pool thread.
      /// </summary>
      public void executeSubmit( string aP0_RepositoryName ,
                                 string aP1_UserName ,
                                 string aP2_UserPassword ,
                                 out IGxCollection aP3_GXqueryErrors )
      {
         logintogamrepository objlogintogamrepository;
         objlogintogamrepository = new logintogamrepository();
         objlogintogamrepository.AV30RepositoryName = aP0_RepositoryName;
         objlogintogamrepository.AV25UserName = aP1_UserName;
         objlogintogamrepository.AV26UserPassword = aP2_UserPassword;
         objlogintogamrepository.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objlogintogamrepository.context.SetSubmitInitialConfig(context);
         objlogintogamrepository.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objlogintogamrepository);
         aP3_GXqueryErrors = this.AV28GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((logintogamrepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The connection step comes first. If it reports any error, login and initialization are
         // skipped and those errors are returned.
         GXt_objcol_SdtGXqueryError1 = AV28GXqueryErrors;
         new connecttorepositorybyrepnameanduser(context ).execute(  AV25UserName,  AV30RepositoryName, out  GXt_objcol_SdtGXqueryError1) ;
         AV28GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         if ( AV28GXqueryErrors.Count == 0 )
         {
            // isexternalauthentication decides whether the first login attempt uses the
            // authentication type name "ExternalWebService".
            GXt_boolean2 = AV31IsExternalAuthentication;
            new isexternalauthentication(context ).execute( out  GXt_boolean2) ;
            AV31IsExternalAuthentication = GXt_boolean2;
            if ( AV31IsExternalAuthentication )
            {
               AV8AdditionalParameter.gxTpr_Authenticationtypename = "ExternalWebService";
            }
            // Login reports failure through AV10GAMErrors, and the branch below is chosen by that
            // error count.
            AV12LoginOK = new SdtGAMRepository(context).login(AV25UserName,AV26UserPassword,AV8AdditionalParameter, out AV10GAMErrors);
            if ( AV10GAMErrors.Count > 0 )
            {
               // After an external attempt fails, one retry runs with an empty authentication type
               // name. The retry's errors replace the first attempt's before the conversion below.
               if ( AV31IsExternalAuthentication )
               {
                  AV8AdditionalParameter.gxTpr_Authenticationtypename = "";
                  AV12LoginOK = new SdtGAMRepository(context).login(AV25UserName,AV26UserPassword,AV8AdditionalParameter, out AV10GAMErrors);
               }
               GXt_objcol_SdtGXqueryError1 = AV28GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV28GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
            else
            {
               // Only a repository whose id differs from 1 goes through the initialization check;
               // NumberUtil.Val("1", ".") evaluates to 1.
               if ( System.Convert.ToDecimal(new SdtGAMRepository(context).getid()) != NumberUtil.Val( "1", ".") )
               {
                  // An uninitialized repository is fetched and passed to initializerepository, and
                  // that procedure's errors become the result.
                  if ( ! new currentrepositoryinitialized(context).executeUdp( ) )
                  {
                     AV29GAMRepository = new SdtGAMRepository(context).get();
                     if ( AV28GXqueryErrors.Count == 0 )
                     {
                        GXt_objcol_SdtGXqueryError1 = AV28GXqueryErrors;
                        new initializerepository(context ).execute(  AV29GAMRepository, out  GXt_objcol_SdtGXqueryError1) ;
                        AV28GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                     }
                  }
                  else
                  {
                     // An already initialized repository gets a new empty error collection.
                     AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
                  }
               }
            }
         }
         cleanup();
      }

      public void cleanup( )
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
      /// A new SdtGAMLoginAdditionalParameters is built on every run, so the authentication type
      /// name starts from its default each time.
      /// </summary>
      public override void initialize( )
      {
         AV8AdditionalParameter = new SdtGAMLoginAdditionalParameters(context);
         AV10GAMErrors = new GxExternalCollection<SdtGAMError>( context, "SdtGAMError", "GeneXus.Programs");
         AV29GAMRepository = new SdtGAMRepository(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Inputs copied by the execute methods and read by the connection and login calls.
      /// </summary>
      private string AV30RepositoryName ;
      private string AV26UserPassword ;
      private bool AV31IsExternalAuthentication ;
      private bool GXt_boolean2 ;
      private bool AV12LoginOK ;
      private string AV25UserName ;
      private IGxCollection aP3_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV28GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMLoginAdditionalParameters AV8AdditionalParameter ;
      private SdtGAMRepository AV29GAMRepository ;
   }

   /// <summary>
   /// Checks licence authorization for GXquery and can reject a new session when the active GAM
   /// session count reaches the licensed number of copies.
   /// </summary>
   public class startblandcheckauthorization : GXProcedure
   {
      public startblandcheckauthorization( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public startblandcheckauthorization( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// CheckConcurrentsUsers turns on the session-count check; IsStartSessionByToken allows one
      /// extra session when the count exactly equals the licensed copies.
      /// </summary>
      public void execute( bool aP0_CheckConcurrentsUsers ,
                           bool aP1_IsStartSessionByToken ,
                           out IGxCollection aP2_GXqueryErrors )
      {
         this.AV13CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         this.AV14IsStartSessionByToken = aP1_IsStartSessionByToken;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV10GXqueryErrors;
      }

      public IGxCollection executeUdp( bool aP0_CheckConcurrentsUsers ,
                                       bool aP1_IsStartSessionByToken )
      {
         this.AV13CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         this.AV14IsStartSessionByToken = aP1_IsStartSessionByToken;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV10GXqueryErrors;
         return AV10GXqueryErrors ;
      }

      /// <summary>
      /// Background variant: the two flags are copied into a separate instance, which runs on a
      /// thread-pool thread.
      /// </summary>
      public void executeSubmit( bool aP0_CheckConcurrentsUsers ,
                                 bool aP1_IsStartSessionByToken ,
                                 out IGxCollection aP2_GXqueryErrors )
      {
         startblandcheckauthorization objstartblandcheckauthorization;
         objstartblandcheckauthorization = new startblandcheckauthorization();
         objstartblandcheckauthorization.AV13CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         objstartblandcheckauthorization.AV14IsStartSessionByToken = aP1_IsStartSessionByToken;
         objstartblandcheckauthorization.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objstartblandcheckauthorization.context.SetSubmitInitialConfig(context);
         objstartblandcheckauthorization.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objstartblandcheckauthorization);
         aP2_GXqueryErrors = this.AV10GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((startblandcheckauthorization)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Selects the first protection product and starts it only when it can start and is not
         // already started, then reads its licence information.
         AV8ProtectionHelper.setprotectionproduct(105, 16, 1);
         if ( AV8ProtectionHelper.gxTpr_Canstartbl && ! AV8ProtectionHelper.gxTpr_Isblstarted )
         {
            AV8ProtectionHelper.startbl();
         }
         AV9ProtectionInfo = AV8ProtectionHelper.gxTpr_Getlicenceinformation;
         // If the first product is not authorized, the same steps are repeated with a second
         // product. If that one is not authorized either, error 9001 is produced.
         if ( ! AV9ProtectionInfo.gxTpr_Isauthorized )
         {
            AV8ProtectionHelper.setprotectionproduct(102, 16, 1);
            if ( AV8ProtectionHelper.gxTpr_Canstartbl && ! AV8ProtectionHelper.gxTpr_Isblstarted )
            {
               AV8ProtectionHelper.startbl();
            }
            AV9ProtectionInfo = AV8ProtectionHelper.gxTpr_Getlicenceinformation;
            if ( ! AV9ProtectionInfo.gxTpr_Isauthorized )
            {
               GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
               new makegxqueryerrors0(context ).execute(  9001, out  GXt_objcol_SdtGXqueryError1) ;
               AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
            else if ( AV13CheckConcurrentsUsers )
            {
               // The session-count check is reached only when the first product failed and the
               // second was authorized. A run authorized by the first product skips it and returns
               // no errors.
               new SdtGAM(context).setconnection("GAM-Manager", out AV12GAMErrors);
               // The GAM count is narrowed to short before it is compared with the licensed
               // copies.
               AV11ActiveSessionsCount = (short)(new SdtGAM(context).getactivesessioncount(out AV12GAMErrors));
               // Rejection rule with 5 licensed copies: 6 sessions always gives error 9023. 5
               // sessions gives 9023 unless the session is started by token. 4 sessions passes.
               if ( ((AV11ActiveSessionsCount>AV9ProtectionInfo.gxTpr_Copies) || ((AV11ActiveSessionsCount==AV9ProtectionInfo.gxTpr_Copies) && ! AV14IsStartSessionByToken)) )
               {
                  GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
                  new makegxqueryerrors0(context ).execute(  9023, out  GXt_objcol_SdtGXqueryError1) ;
                  AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               }
            }
         }
         cleanup();
      }

      public void cleanup( )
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
      /// Allocates the protection helper, licence info and collections that executePrivate reads;
      /// it must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV8ProtectionHelper = new SdtProtectionHelper(context);
         AV9ProtectionInfo = new SdtProtectionInfo(context);
         AV12GAMErrors = new GxExternalCollection<SdtGAMError>( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Active GAM session count read during the concurrency check.
      /// </summary>
      private short AV11ActiveSessionsCount ;
      private bool AV13CheckConcurrentsUsers ;
      private bool AV14IsStartSessionByToken ;
      private IGxCollection aP2_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV12GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtProtectionHelper AV8ProtectionHelper ;
      private SdtProtectionInfo AV9ProtectionInfo ;
   }

}
