/*
 * Returns the errors held for the current web session by calling gamwebsessionerrorapi with the
 * "get" action. Each execute overload creates an empty collection and passes it by ref, so the
 * result is whatever that call leaves in it. executeSubmit runs the same read on a thread-pool
 * thread with a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using gamwebsessionerrorapi = GeneXus.Security.API.gamwebsessionerrorapi;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
namespace Jalnora.Security.API
{
   [XmlSerializerFormat]
   public class getrepositoryerrors : GXProcedure
   {
      public getrepositoryerrors( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, and with it the caller's session; IsMain false makes cleanup
      /// leave the connections open.
      /// </summary>
      public getrepositoryerrors( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtErrorSDT> aP0_Errors )
      {
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_Errors=this.AV8Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( )
      {
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_Errors=this.AV8Errors;
         return AV8Errors ;
      }

      /// <summary>
      /// The out value is this instance's empty collection, read at once, while the queued instance
      /// fills its own.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtErrorSDT> aP0_Errors )
      {
         getrepositoryerrors objgetrepositoryerrors;
         objgetrepositoryerrors = new getrepositoryerrors();
         objgetrepositoryerrors.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgetrepositoryerrors.context.SetSubmitInitialConfig(context);
         objgetrepositoryerrors.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgetrepositoryerrors);
         aP0_Errors=this.AV8Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getrepositoryerrors)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Errors is passed by ref, so the API may fill the given collection or replace it.
         new gamwebsessionerrorapi(context ).execute( "get", ref  AV8Errors) ;
         cleanup();
      }

      /// <summary>
      /// Closes data-store connections only when this instance created its own context, then leaves
      /// through exitApplication.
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
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
   }

}
