/*
 * Serves a GXflow grid request as an XML document listing the nominated license users for one
 * license version, filtered by a query, sorted by id and cut to one page. A web request enters
 * through webExecute, an in-process caller through execute, and executeSubmit runs the same work
 * on a thread-pool thread with a fresh instance. Each path calls initialize before executePrivate,
 * because initialize builds the writer, the request and response wrappers, the filter and the
 * collections that executePrivate uses. executePrivate reads the grid parameters and asks
 * SdtWFProtection for the users. It then writes either a Total count with the Items page, or a
 * failure marker.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GXflow.Programs {
   public class awflicenseusersdataprovider : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the setting once into a static field shared by every instance and falls back to
      /// "Default" when it is not configured.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy pattern as GXflowDataStore, but an unconfigured schema becomes the empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a qualifier from the schema, so schema "wf" gives "wf." and an empty schema gives
      /// an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         // Issues a session cookie only when none is present, so GXKey below can always be
         // decrypted from it.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "parmVersion");
            if ( ! entryPointCalled )
            {
               // The first request parameter is parsed as a number, so "3" gives version 3. A
               // missing or non-numeric value leaves a result that executePrivate treats as "use
               // the session's version" when it is zero or less.
               AV39parmVersion = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone construction owns its context and sets IsMain, which makes cleanup close the
      /// database connections.
      /// </summary>
      public awflicenseusersdataprovider( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public awflicenseusersdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_parmVersion )
      {
         this.AV39parmVersion = aP0_parmVersion;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the caller's submit configuration into a new instance and returns at once. The work
      /// runs later on a pool thread with that instance's own state.
      /// </summary>
      public void executeSubmit( int aP0_parmVersion )
      {
         awflicenseusersdataprovider objawflicenseusersdataprovider;
         objawflicenseusersdataprovider = new awflicenseusersdataprovider();
         objawflicenseusersdataprovider.AV39parmVersion = aP0_parmVersion;
         objawflicenseusersdataprovider.context.SetSubmitInitialConfig(context);
         objawflicenseusersdataprovider.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objawflicenseusersdataprovider);
      }

      /// <summary>
      /// Logs a failure to the event log before rethrowing it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awflicenseusersdataprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "RaltaVia", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         AV23ok = (short)(context.SetTheme( "gxflow_default"));
         if ( ! context.isAjaxRequest( ) )
         {
            // The header is skipped for Ajax requests.
            AV29response.AppendHeader("Content-Type", "text/xml");
         }
         AV38xmlWriter.OpenResponse( AV29response);
         AV38xmlWriter.WriteStartDocument("UTF-8", 0);
         AV38xmlWriter.WriteStartElement("Response");
         new wfgetgridparams(context ).execute(  AV28request, out  AV11filter, out  AV24order) ;
         // A positive parameter wins. Otherwise the version comes from the session value
         // "GXflowCurrentLicenseVersion", and 27 is used when that value is missing or zero.
         if ( AV39parmVersion <= 0 )
         {
            AV36version = (int)(NumberUtil.Val( AV30session.Get("GXflowCurrentLicenseVersion"), "."));
            if ( 0 == AV36version )
            {
               AV36version = 27;
            }
         }
         else
         {
            AV36version = AV39parmVersion;
         }
         AV22nominatedUsers = AV37WFProtection.getnominatedusers(121, AV36version);
         AV46GXV1 = 1;
         while ( AV46GXV1 <= AV22nominatedUsers.Count )
         {
            AV21nominatedUser = ((string)AV22nominatedUsers.Item(AV46GXV1));
            // An empty query keeps every user. Otherwise the query is upper-cased and a user is
            // kept when that text occurs in the user name.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV11filter.gxTpr_Query)) || ( StringUtil.StringSearch( AV21nominatedUser, StringUtil.Upper( AV11filter.gxTpr_Query), 1) > 0 ) )
            {
               AV12filteredNominatedUsers.Add(AV21nominatedUser, 0);
            }
            AV46GXV1 = (int)(AV46GXV1+1);
         }
         // The user list is written only when the protection object reports no error text.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV37WFProtection.gxTpr_Error)) )
         {
            AV38xmlWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(AV12filteredNominatedUsers.Count), 9, 0)));
            AV38xmlWriter.WriteStartElement("Items");
            // Sort ordering
            if ( StringUtil.StrCmp(AV24order, "ID_ASC") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV24order)) )
            {
               AV12filteredNominatedUsers.Sort("");
            }
            else
            {
               // Sorts ascending, then moves each item from the second onward to position 1. With
               // [a,b,c], moving b gives [b,a,c] and moving c gives [c,b,a], which reverses the
               // list. Any order value other than ID_ASC, ID_DESC or empty leaves the filtered
               // order unsorted.
               if ( StringUtil.StrCmp(AV24order, "ID_DESC") == 0 )
               {
                  AV12filteredNominatedUsers.Sort("");
                  AV14i = 2;
                  while ( AV14i <= AV12filteredNominatedUsers.Count )
                  {
                     AV21nominatedUser = ((string)AV12filteredNominatedUsers.Item((int)(AV14i)));
                     AV12filteredNominatedUsers.RemoveItem((int)(AV14i));
                     AV12filteredNominatedUsers.Add(AV21nominatedUser, 1);
                     AV14i = (long)(AV14i+1);
                  }
               }
            }
            // Start is an offset and items are indexed from 1, so the page covers items start+1
            // through start+limit. With start 10, limit 5 and 12 users, only items 11 and 12 are
            // written. A limit of zero writes no Item.
            AV43start = AV11filter.gxTpr_Start;
            AV42limit = AV11filter.gxTpr_Limit;
            AV14i = 1;
            while ( AV14i <= AV42limit && ! ( AV43start + AV14i > AV12filteredNominatedUsers.Count ) )
            {
               AV21nominatedUser = ((string)AV12filteredNominatedUsers.Item((int)(AV43start+AV14i)));
               AV38xmlWriter.WriteStartElement("Item");
               AV38xmlWriter.WriteElement("id", AV21nominatedUser);
               AV38xmlWriter.WriteEndElement();
               AV14i = (long)(AV14i+1);
            }
         }
         else
         {
            // The attribute goes on the still-open Response element.
            AV38xmlWriter.WriteAttribute("success", "false");
            AV38xmlWriter.WriteElement("error", StringUtil.Trim( StringUtil.Str( (decimal)(AV10error), 10, 0)));
         }
         AV38xmlWriter.WriteEndElement();
         AV38xmlWriter.WriteEndElement();
         AV38xmlWriter.Close();
         // A redirect queued on the context during the run is sent after the XML is closed, and
         // the stored location is cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for an instance that created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
      /// Resets all per-request state and creates new collections and wrappers. This keeps a reused
      /// or newly submitted instance from carrying over users or filter values from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV29response = new GxHttpResponse( context);
         AV38xmlWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV28request = new GxHttpRequest( context);
         AV11filter = new SdtWFSDTFilter(context);
         AV24order = "";
         AV30session = context.GetSession();
         AV22nominatedUsers = new GxSimpleCollection<string>();
         AV37WFProtection = new SdtWFProtection(context);
         AV21nominatedUser = "";
         AV12filteredNominatedUsers = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV23ok ;
      private short AV10error ;
      private int AV39parmVersion ;
      private int AV36version ;
      private int AV46GXV1 ;
      /// <summary>
      /// Serves as the position counter both in the descending reorder and in the paging loop.
      /// </summary>
      private long AV14i ;
      private long AV43start ;
      private long AV42limit ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV24order ;
      private bool entryPointCalled ;
      private string AV21nominatedUser ;
      private IGxSession AV30session ;
      private SdtWFProtection AV37WFProtection ;
      private GXXMLWriter AV38xmlWriter ;
      private GxHttpRequest AV28request ;
      private GxHttpResponse AV29response ;
      private GxSimpleCollection<string> AV22nominatedUsers ;
      private GxSimpleCollection<string> AV12filteredNominatedUsers ;
      private SdtWFSDTFilter AV11filter ;
      /// <summary>
      /// The three static caches are filled on first read and then shared by every instance for the
      /// life of the process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
