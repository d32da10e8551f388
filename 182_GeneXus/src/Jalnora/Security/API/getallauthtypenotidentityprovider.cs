/*
 * Returns the names of the authentication types handled here as not being identity providers: a
 * fixed list of "GAMLocal", "Custom" and "ExternalWebService". No data store or other procedure is
 * used. The list is built by executePrivate after the caller's entry point creates an empty
 * collection, so each call through execute or executeUdp yields those three strings.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Core;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure that fills a string collection with hard-coded type names.
   /// </summary>
   public class getallauthtypenotidentityprovider : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it has its own context and closes its connections at cleanup.
      /// </summary>
      public getallauthtypenotidentityprovider( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and keeps that context's connections
      /// open.
      /// </summary>
      public getallauthtypenotidentityprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A new collection is created on every call, so the names never build up across repeated
      /// calls.
      /// </summary>
      public void execute( out GxSimpleCollection<string> aP0_AutTypeTypes )
      {
         this.AV8AutTypeTypes = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP0_AutTypeTypes=this.AV8AutTypeTypes;
      }

      public GxSimpleCollection<string> executeUdp( )
      {
         this.AV8AutTypeTypes = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP0_AutTypeTypes=this.AV8AutTypeTypes;
         return AV8AutTypeTypes ;
      }

      /// <summary>
      /// The queued instance fills its own collection on a thread-pool thread. The method returns
      /// before that work completes.
      /// </summary>
      public void executeSubmit( out GxSimpleCollection<string> aP0_AutTypeTypes )
      {
         getallauthtypenotidentityprovider objgetallauthtypenotidentityprovider;
         objgetallauthtypenotidentityprovider = new getallauthtypenotidentityprovider();
         objgetallauthtypenotidentityprovider.AV8AutTypeTypes = new GxSimpleCollection<string>() ;
         objgetallauthtypenotidentityprovider.context.SetSubmitInitialConfig(context);
         objgetallauthtypenotidentityprovider.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetallauthtypenotidentityprovider);
         aP0_AutTypeTypes=this.AV8AutTypeTypes;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getallauthtypenotidentityprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The names are added without conditions. Adding or removing an authentication type here
      /// changes what every caller treats as a non-identity-provider type.
      /// </summary>
      void executePrivate( )
      {
         AV8AutTypeTypes.Add("GAMLocal", 0);
         AV8AutTypeTypes.Add("Custom", 0);
         AV8AutTypeTypes.Add("ExternalWebService", 0);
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      GxSimpleCollection<string> aP0_AutTypeTypes ;
      GxSimpleCollection<string> AV8AutTypeTypes ;
   }

}
