/*
 * Writes one string to a named file through the context's delimited-file writer and returns any
 * failure as an error collection. The step chain runs delete, open, write text, next and close,
 * and stops at the first step that returns a nonzero code. A nonzero code is turned into error
 * entries by `dfferrortogxqueryerrors`; on success the collection stays empty. `execute` runs on
 * the calling thread, `executeUdp` returns the collection directly, and `executeSubmit` runs the
 * work on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Application;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class writetexttofile : GXProcedure
   {
      public writetexttofile( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public writetexttofile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The error collection is created new for each call, before `initialize`, so errors from an
      /// earlier call are never returned.
      /// </summary>
      public void execute( string aP0_Text ,
                           string aP1_FileName ,
                           out IGxCollection aP2_GXqueryErrors )
      {
         this.AV16Text = aP0_Text;
         this.AV12FileName = aP1_FileName;
         this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs")  ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV17GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_Text ,
                                       string aP1_FileName )
      {
         execute(aP0_Text, aP1_FileName, out aP2_GXqueryErrors);
         return AV17GXqueryErrors ;
      }

      /// <summary>
      /// Returns before the queued write finishes, so its out value can't reflect the result of
      /// that write.
      /// </summary>
      public void executeSubmit( string aP0_Text ,
                                 string aP1_FileName ,
                                 out IGxCollection aP2_GXqueryErrors )
      {
         writetexttofile objwritetexttofile;
         objwritetexttofile = new writetexttofile();
         objwritetexttofile.AV16Text = aP0_Text;
         objwritetexttofile.AV12FileName = aP1_FileName;
         objwritetexttofile.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs")  ;
         objwritetexttofile.context.SetSubmitInitialConfig(context);
         objwritetexttofile.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objwritetexttofile);
         aP2_GXqueryErrors=this.AV17GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((writetexttofile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Deleting first means the open starts with no earlier file content at that name.
         AV13File.Source = AV12FileName;
         AV13File.Delete();
         // A return code of 0 means success; each later step runs only when the step before it
         // returned 0.
         AV14nReturn = context.FileIOInstance.dfwopen( AV12FileName, "\\t", "", 0, "");
         if ( AV14nReturn == 0 )
         {
            AV14nReturn = context.FileIOInstance.dfwptxt( AV16Text, 0);
            if ( AV14nReturn == 0 )
            {
               AV14nReturn = context.FileIOInstance.dfwnext();
               if ( AV14nReturn == 0 )
               {
                  AV14nReturn = context.FileIOInstance.dfwclose();
               }
            }
         }
         // At this point the field holds either the first failing code or the result of the close.
         if ( AV14nReturn != 0 )
         {
            GXt_objcol_SdtGXqueryError1 = AV17GXqueryErrors;
            // The converter's out parameter replaces the whole collection instead of adding to it.
            new dfferrortogxqueryerrors(context ).execute(  AV14nReturn, out  GXt_objcol_SdtGXqueryError1) ;
            AV17GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context, which is the case in the
      /// parameterless constructor.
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
      /// Prepares the file object at the physical path and the temporary collection, and clears
      /// `Gx_err` before the write runs.
      /// </summary>
      public override void initialize( )
      {
         AV13File = new GxFile(context.GetPhysicalPath());
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs")  ;
         context.Gx_err = 0;
      }

      private short AV14nReturn ;
      private string AV16Text ;
      private string AV12FileName ;
      private IGxCollection aP2_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV17GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private GxFile AV13File ;
   }

}
