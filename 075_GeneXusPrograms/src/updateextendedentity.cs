/*
 * Sets a property on a knowledge-base object, found by a fixed type identifier and the given name,
 * or records error 9016 in a GXqueryError collection when no such object exists. The three public
 * entry points each store the name, property name and value in fields, create an empty error
 * collection and call initialize before executePrivate runs. executePrivate checks that the object
 * exists, writes only the "Description" property, then calls cleanup. Connections are closed there
 * only when the instance built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class updateextendedentity : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores and sets IsMain, so cleanup will
      /// close these connections.
      /// </summary>
      public updateextendedentity( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context and clears IsMain, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public updateextendedentity( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; the returned collection stays empty when the object exists.
      /// </summary>
      public void execute( string aP0_Name ,
                           string aP1_PropName ,
                           string aP2_PropValue ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         this.AV8Name = aP0_Name;
         this.AV18PropName = aP1_PropName;
         this.AV19PropValue = aP2_PropValue;
         this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV14GXqueryErrors;
      }

      /// <summary>
      /// Same steps as execute, but the error collection is the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_Name ,
                                       string aP1_PropName ,
                                       string aP2_PropValue )
      {
         this.AV8Name = aP0_Name;
         this.AV18PropName = aP1_PropName;
         this.AV19PropValue = aP2_PropValue;
         this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV14GXqueryErrors;
         return AV14GXqueryErrors ;
      }

      /// <summary>
      /// Fills a separate instance whose context takes the submit configuration from this one, then
      /// queues its run on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_Name ,
                                 string aP1_PropName ,
                                 string aP2_PropValue ,
                                 out IGxCollection aP3_GXqueryErrors )
      {
         updateextendedentity objupdateextendedentity;
         objupdateextendedentity = new updateextendedentity();
         objupdateextendedentity.AV8Name = aP0_Name;
         objupdateextendedentity.AV18PropName = aP1_PropName;
         objupdateextendedentity.AV19PropValue = aP2_PropValue;
         objupdateextendedentity.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objupdateextendedentity.context.SetSubmitInitialConfig(context);
         objupdateextendedentity.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objupdateextendedentity);
         aP3_GXqueryErrors=this.AV14GXqueryErrors;
      }

      /// <summary>
      /// Runs on a pool thread; an exception is written to the event log under this tag before
      /// being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updateextendedentity)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The same identifier is passed to setkbobjectproperty, so the existence check and the
         // write address one object.
         if ( new existskbobject(context).executeUdp(  "1db606f2-af09-4cf9-a3b5-b481519d28f6",  AV8Name) )
         {
            // An exact, case-sensitive match; any other property name writes nothing and adds no
            // error.
            if ( StringUtil.StrCmp(AV18PropName, "Description") == 0 )
            {
               AV16MetaId = "";
               new setkbobjectproperty(context ).execute(  AV16MetaId,  "1db606f2-af09-4cf9-a3b5-b481519d28f6",  AV8Name,  "Description",  AV19PropValue) ;
            }
         }
         else
         {
            // The collection goes through a temporary because execute returns it through an out
            // parameter, whose result is then copied back.
            GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
            new makegxqueryerrors1(context ).execute(  9016,  AV8Name, out  GXt_objcol_SdtGXqueryError1) ;
            AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         // Every path through executePrivate ends here, so cursors and, for a standalone run,
         // connections are released.
         this.cleanup();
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

      public override void initialize( )
      {
         AV16MetaId = "";
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // Clears any error code left on a shared context before the run starts.
         context.Gx_err = 0;
      }

      private string AV8Name ;
      private string AV18PropName ;
      private string AV19PropValue ;
      private string AV16MetaId ;
      private IGxCollection aP3_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV14GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}
