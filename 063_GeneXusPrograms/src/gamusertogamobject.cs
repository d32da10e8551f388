/*
 * Builds a GAM object record that describes a given GAM user. It copies the user's GUID, name,
 * first name, last name and email with surrounding whitespace trimmed, and sets the type to
 * "User". It clears the id, description and external id, and marks the object external unless the
 * authentication type name is "local". execute and executeUdp run the mapping on the current
 * instance, while executeSubmit runs it on a fresh instance queued to the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class gamusertogamobject : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a new context, loads its data stores and sets
      /// IsMain, so cleanup closes that context's connections.
      /// </summary>
      public gamusertogamobject( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves IsMain false, so cleanup
      /// leaves open the connections the caller still uses.
      /// </summary>
      public gamusertogamobject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGAMUser aP0_GAMUser ,
                           out SdtGAMObject aP1_GAMObject )
      {
         this.AV10GAMUser = aP0_GAMUser;
         this.AV9GAMObject = new SdtGAMObject(context) ;
         initialize();
         executePrivate();
         aP1_GAMObject=this.AV9GAMObject;
      }

      public SdtGAMObject executeUdp( SdtGAMUser aP0_GAMUser )
      {
         this.AV10GAMUser = aP0_GAMUser;
         this.AV9GAMObject = new SdtGAMObject(context) ;
         initialize();
         executePrivate();
         aP1_GAMObject=this.AV9GAMObject;
         return AV9GAMObject ;
      }

      /// <summary>
      /// Copies the input into a separate instance with the caller's submit configuration and
      /// queues that instance's executePrivate on the thread pool. It returns without waiting, and
      /// the out value is read from this instance's own field.
      /// </summary>
      public void executeSubmit( SdtGAMUser aP0_GAMUser ,
                                 out SdtGAMObject aP1_GAMObject )
      {
         gamusertogamobject objgamusertogamobject;
         objgamusertogamobject = new gamusertogamobject();
         objgamusertogamobject.AV10GAMUser = aP0_GAMUser;
         objgamusertogamobject.AV9GAMObject = new SdtGAMObject(context) ;
         objgamusertogamobject.context.SetSubmitInitialConfig(context);
         objgamusertogamobject.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgamusertogamobject);
         aP1_GAMObject=this.AV9GAMObject;
      }

      /// <summary>
      /// Runs on the thread-pool thread; any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamusertogamobject)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9GAMObject.gxTpr_Type = "User";
         AV9GAMObject.gxTpr_Guid = StringUtil.Trim( AV10GAMUser.gxTpr_Guid);
         AV9GAMObject.gxTpr_Name = StringUtil.Trim( AV10GAMUser.gxTpr_Name);
         AV9GAMObject.gxTpr_Firstname = StringUtil.Trim( AV10GAMUser.gxTpr_Firstname);
         AV9GAMObject.gxTpr_Lastname = StringUtil.Trim( AV10GAMUser.gxTpr_Lastname);
         AV9GAMObject.gxTpr_Email = StringUtil.Trim( AV10GAMUser.gxTpr_Email);
         AV9GAMObject.gxTpr_Id = 0;
         AV9GAMObject.gxTpr_Description = "";
         // StrCmp gives 0 only for an equal string, so "local" yields false and any other
         // authentication type name yields true.
         AV9GAMObject.gxTpr_Isexternal = StringUtil.StrCmp(AV10GAMUser.gxTpr_Authenticationtypename, "local")!=0;
         AV9GAMObject.gxTpr_Externalid = "";
         // cleanup is called at the end of the mapping itself, so no entry point has to call it
         // separately.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, because a nested one shares its caller's
         // context.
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
      /// Resets the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private SdtGAMObject aP1_GAMObject ;
      private SdtGAMObject AV9GAMObject ;
      private SdtGAMUser AV10GAMUser ;
   }

}
