/*
 * Two procedures work together to copy a data store's connection settings into a knowledge base's
 * working model. aupdatedatastoreajax takes a metadata id and a JSON data store, either from web
 * parameters or from execute. It resolves the metadata to a knowledge base, finds the target data
 * store by category id and calls updategx_datastore to copy the fields across. Both classes follow
 * the same pattern: execute runs at once on the current instance, while executeSubmit prepares a
 * fresh instance and runs it on the thread pool. cleanup closes connections only for an instance
 * that created its own context.
 */
namespace GeneXus.Programs {
	using System;
	using System.Threading;

   using GeneXus.Data.NTier;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.GXquery.SD;

   using GeneXus.Application;

   /// <summary>
   /// Changes the supplied SdtGx_DataStore in place from an SdtDataStore; it returns nothing.
   /// </summary>
   public class updategx_datastore : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads data stores, and sets IsMain so that cleanup closes this
      /// context's connections; executeSubmit relies on this constructor.
      /// </summary>
      public updategx_datastore( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public updategx_datastore( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously, and initialize resets Gx_err before any field is copied.
      /// </summary>
      public void execute( SdtDataStore aP0_DataStore ,
                           SdtGx_DataStore aP1_Gx_DataStore )
      {
         this.AV16DataStore = aP0_DataStore;
         this.Gx_DataStore = aP1_Gx_DataStore;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The new instance gets its own context with the caller's configuration copied in, and the
      /// copy is queued on the thread pool, so this method returns before any field changes and
      /// gives the caller no completion signal.
      /// </summary>
      public void executeSubmit( SdtDataStore aP0_DataStore ,
                                 SdtGx_DataStore aP1_Gx_DataStore )
      {
         updategx_datastore objupdategx_datastore;
         objupdategx_datastore = new updategx_datastore();
         objupdategx_datastore.AV16DataStore = aP0_DataStore;
         objupdategx_datastore.Gx_DataStore = aP1_Gx_DataStore;
         objupdategx_datastore.context.SetSubmitInitialConfig(context);
         objupdategx_datastore.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objupdategx_datastore);
      }

      /// <summary>
      /// A failure on the worker thread is written to the event log with a fixed source id and then
      /// rethrown, not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updategx_datastore)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw ;
         }
      }

		void executePrivate()
		{
			// The access technology is always overwritten with "ADONET", whatever the source
			// holds.
			Gx_DataStore.gxTpr_Accesstechnology = "ADONET";
			// Each property is assigned only when the two values differ; for example, when both
			// server names are "db1", Servername is left untouched.
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Additionalconnectionstringattributes, AV16DataStore.gxTpr_Additionalconnectionstringattributes) != 0)
			{
				Gx_DataStore.gxTpr_Additionalconnectionstringattributes = AV16DataStore.gxTpr_Additionalconnectionstringattributes;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Databasename, AV16DataStore.gxTpr_Databasename) != 0)
			{
				Gx_DataStore.gxTpr_Databasename = AV16DataStore.gxTpr_Databasename;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Datedatatypedefinition, AV16DataStore.gxTpr_Datedatatypedefinition) != 0)
			{
				Gx_DataStore.gxTpr_Datedatatypedefinition = AV16DataStore.gxTpr_Datedatatypedefinition;
			}
			// Dbms and Usetrustedconnection are compared with != rather than StrCmp; Dbms is cast
			// to int when assigned.
			if (Gx_DataStore.gxTpr_Dbms != AV16DataStore.gxTpr_Dbms)
			{
				Gx_DataStore.gxTpr_Dbms = (int)(AV16DataStore.gxTpr_Dbms);
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Informixserverinstance, AV16DataStore.gxTpr_Informixserverinstance) != 0)
			{
				Gx_DataStore.gxTpr_Informixserverinstance = AV16DataStore.gxTpr_Informixserverinstance;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Initialcatalog, AV16DataStore.gxTpr_Initialcatalog) != 0)
			{
				Gx_DataStore.gxTpr_Initialcatalog = AV16DataStore.gxTpr_Initialcatalog;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Librarylist, AV16DataStore.gxTpr_Librarylist) != 0)
			{
				Gx_DataStore.gxTpr_Librarylist = AV16DataStore.gxTpr_Librarylist;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Lockretrycount, AV16DataStore.gxTpr_Lockretrycount) != 0)
			{
				Gx_DataStore.gxTpr_Lockretrycount = AV16DataStore.gxTpr_Lockretrycount;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Locktimeout, AV16DataStore.gxTpr_Locktimeout) != 0)
			{
				Gx_DataStore.gxTpr_Locktimeout = AV16DataStore.gxTpr_Locktimeout;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Port, AV16DataStore.gxTpr_Port) != 0)
			{
				Gx_DataStore.gxTpr_Port = AV16DataStore.gxTpr_Port;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Programslibraryname, AV16DataStore.gxTpr_Programslibraryname) != 0)
			{
				Gx_DataStore.gxTpr_Programslibraryname = AV16DataStore.gxTpr_Programslibraryname;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Servername, AV16DataStore.gxTpr_Servername) != 0)
			{
				Gx_DataStore.gxTpr_Servername = AV16DataStore.gxTpr_Servername;
			}
			if (Gx_DataStore.gxTpr_Usetrustedconnection != AV16DataStore.gxTpr_Usetrustedconnection)
			{
				Gx_DataStore.gxTpr_Usetrustedconnection = AV16DataStore.gxTpr_Usetrustedconnection;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Userid, AV16DataStore.gxTpr_Userid) != 0)
			{
				Gx_DataStore.gxTpr_Userid = AV16DataStore.gxTpr_Userid;
			}
			if (StringUtil.StrCmp(Gx_DataStore.gxTpr_Userpassword, AV16DataStore.gxTpr_Userpassword) != 0)
			{
				Gx_DataStore.gxTpr_Userpassword = AV16DataStore.gxTpr_Userpassword;
			}
			// cleanup is reached only on the success path, so an exception in the copying above
			// skips it.
			cleanup();
		}

      /// <summary>
      /// Calls exitApplication even when the context was borrowed; connections are closed only when
      /// IsMain is set.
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
      /// Resets only the error code; the two data store fields are set by the callers before this
      /// runs.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private SdtDataStore AV16DataStore;
      private SdtGx_DataStore Gx_DataStore;
   }

   /// <summary>
   /// Web entry point running under integrated security at the low level with an empty permission
   /// name.
   /// </summary>
   public class aupdatedatastoreajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow;
         }

      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "";
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // A missing or blank GX_SESSION_ID cookie is set to the encryption key, encrypted with
         // the server key; the next line decrypts that cookie into GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The first URL parameter becomes the metadata id, and a second parameter is read as the
         // data store JSON unless the first is "viewer".
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV16MetaId = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV18DataStoreJSON= GetNextPar( );
               }
            }
         }
         // The update runs only when no web error has been recorded, but cleanup runs in either
         // case.
         if ( GxWebError == 0 )
         {
			executePrivate();
         }
         cleanup();
      }

      public aupdatedatastoreajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public aupdatedatastoreajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Direct call path: the id and JSON are passed in instead of being read from the request.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_DataStoreJSON )
      {
         this.AV16MetaId = aP0_MetaId;
         this.AV18DataStoreJSON = aP1_DataStoreJSON;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_DataStoreJSON )
      {
         aupdatedatastoreajax objaupdatedatastoreajax;
         objaupdatedatastoreajax = new aupdatedatastoreajax();
         objaupdatedatastoreajax.AV16MetaId = aP0_MetaId;
         objaupdatedatastoreajax.AV18DataStoreJSON = aP1_DataStoreJSON;
         objaupdatedatastoreajax.context.SetSubmitInitialConfig(context);
         objaupdatedatastoreajax.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objaupdatedatastoreajax);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aupdatedatastoreajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw ;
         }
      }

		void executePrivate()
		{
			// getmetadata fills a temporary through an out parameter, and the result is then
			// copied into AV17Metadata.
			GXt_SdtGXqueryMetadata1 = AV17Metadata;
			new getmetadata(context ).execute( AV16MetaId, out  GXt_SdtGXqueryMetadata1) ;
			AV17Metadata = GXt_SdtGXqueryMetadata1;
			// The knowledge base is looked up in the catalog by the metadata's name.
			AV11KB = AV12KBCatalog.getbyname(AV17Metadata.gxTpr_Name);
			// Deserializes into the SdtDataStore that initialize just created, so no values from
			// an earlier run carry over.
			AV19DataStore.FromJSonString(AV18DataStoreJSON);
			// Categoryid selects the target store in the trunk's working model; for example, a
			// category id of 2 calls getdatastore(2).
			Gx_DataStore = AV11KB.gxTpr_Trunk.gxTpr_Workingmodel.getdatastore((int)(AV19DataStore.gxTpr_Categoryid));
			// The child procedure shares this context, so its IsMain is false and its cleanup does
			// not close these connections.
			new updategx_datastore(context ).execute( AV19DataStore,  Gx_DataStore) ;
			// The response body is an empty string, and the plain-text Content-Type header is
			// added only for non-AJAX requests.
			AV9ErrorStr = "";
			if( ! context.isAjaxRequest( ) )
			{
				AV10HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			AV10HttpResponse.AddString(AV9ErrorStr);
			// A pending redirect location is followed and then cleared, so it is not applied
			// twice.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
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
      /// Allocates new SDT instances on each run and resets Gx_err; executeSubmit calls this on the
      /// new instance before queuing it.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV17Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
         AV11KB = new SdtKB(context);
         AV12KBCatalog = new SdtKBCatalog(context);
         AV19DataStore = new SdtDataStore(context);
         Gx_DataStore = new SdtGx_DataStore(context);
         AV9ErrorStr = "";
         AV10HttpResponse = new GeneXus.Http.Server.GxHttpResponse(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds only the return value of SetCookie.
      /// </summary>
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string gxfirstwebparm ;
      private string GXKey ;
      private bool entryPointCalled ;
      private string AV16MetaId ;
      private string AV18DataStoreJSON ;
      private string AV9ErrorStr ;
      private SdtKBCatalog AV12KBCatalog ;
      private SdtGx_DataStore Gx_DataStore ;
      private SdtKB AV11KB ;
      private GeneXus.Http.Server.GxHttpResponse AV10HttpResponse ;
      private SdtGXqueryMetadata AV17Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
      private SdtDataStore AV19DataStore ;
   }

}
