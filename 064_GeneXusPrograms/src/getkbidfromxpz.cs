/*
 * Reads the kb attribute from the first Source node of an XML file and returns it as a string,
 * which is empty when no such node is found. initialize creates a new reader on the context's
 * physical path, and executePrivate opens, reads and closes it before cleanup. execute and
 * executeUdp do this synchronously, while executeSubmit runs a separate instance on the thread
 * pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GeneXus.Programs {
   public class getkbidfromxpz : GXProcedure
   {
      public getkbidfromxpz( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getkbidfromxpz( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FileName ,
                           out string aP1_KBId )
      {
         this.AV9FileName = aP0_FileName;
         this.AV10KBId = "" ;
         initialize();
         executePrivate();
         aP1_KBId=this.AV10KBId;
      }

      public string executeUdp( string aP0_FileName )
      {
         this.AV9FileName = aP0_FileName;
         this.AV10KBId = "" ;
         initialize();
         executePrivate();
         aP1_KBId=this.AV10KBId;
         return AV10KBId ;
      }

      public void executeSubmit( string aP0_FileName ,
                                 out string aP1_KBId )
      {
         getkbidfromxpz objgetkbidfromxpz;
         objgetkbidfromxpz = new getkbidfromxpz();
         objgetkbidfromxpz.AV9FileName = aP0_FileName;
         objgetkbidfromxpz.AV10KBId = "" ;
         objgetkbidfromxpz.context.SetSubmitInitialConfig(context);
         objgetkbidfromxpz.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),(object)objgetkbidfromxpz);
         aP1_KBId=this.AV10KBId;
      }

      /// <summary>
      /// Background entry point: logs any exception to the event log, then rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkbidfromxpz)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8XMLReader.Open(AV9FileName);
         // A non-zero return from ReadType means a node named Source was reached. Only then is its
         // kb attribute read; otherwise the result stays the empty string set by execute.
         AV11nReturn = AV8XMLReader.ReadType(1, "Source");
         if ( AV11nReturn != 0 )
         {
            AV10KBId = AV8XMLReader.GetAttributeByName("kb");
         }
         AV8XMLReader.Close();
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

      public override void initialize( )
      {
         // A fresh reader per run, so no read position carries over from an earlier call on the
         // same instance.
         AV8XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private short AV11nReturn ;
      private string AV9FileName ;
      private string AV10KBId ;
      private string aP1_KBId ;
      private GeneXus.XML.GXXMLReader AV8XMLReader ;
   }

}
