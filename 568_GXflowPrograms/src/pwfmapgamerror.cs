/*
 * Translates a collection of GAM errors into a single numeric workflow error code. Only the first
 * error in the collection is considered. Its Code is compared against a fixed list of eleven
 * values, each mapped to its own workflow code, and any other code yields 599. An empty collection
 * yields 0. The short result is the kind of code wfgeterrormessage turns into message text.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;

namespace GXflow.Programs
{
   public class pwfmapgamerror : GXProcedure
   {
      /// <summary>
      /// Configured data store name, loaded once into a static field. It is "Default" when the key
      /// is absent.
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

      /// <summary>
      /// Configuration value for the declared-RI flag, cached statically. It is empty when not
      /// configured.
      /// </summary>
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

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Creates and owns its context, so IsMain is true and cleanup will close connections.
      /// </summary>
      public pwfmapgamerror( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfmapgamerror( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The collection is held by reference in a field. The result starts at 0, so the early
      /// return for an empty collection still reports 0.
      /// </summary>
      public void execute( GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> aP0_GAMErrors ,
                           out short aP1_WFError )
      {
         this.AV12GAMErrors = aP0_GAMErrors;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the mapped code directly.
      /// </summary>
      public short executeUdp( GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> aP0_GAMErrors )
      {
         execute(aP0_GAMErrors, out aP1_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Queues the mapping on a new instance on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> aP0_GAMErrors ,
                                 out short aP1_WFError )
      {
         pwfmapgamerror objpwfmapgamerror;
         objpwfmapgamerror = new pwfmapgamerror();
         objpwfmapgamerror.AV12GAMErrors = aP0_GAMErrors;
         objpwfmapgamerror.AV10WFError = 0 ;
         objpwfmapgamerror.context.SetSubmitInitialConfig(context);
         objpwfmapgamerror.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(objpwfmapgamerror.executePrivateCatch)),(Object)(objpwfmapgamerror) );
         aP1_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Pool-thread body. A failure is written to the event log and rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfmapgamerror)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Zero is the result whenever there is no error to map. A null collection instead throws
         // at the Count check below.
         AV10WFError = 0 ;
         if ( AV12GAMErrors.Count > 0 )
         {
            // Items are numbered from one, so Item(1) is the first error. Any further errors are
            // ignored.
            AV11GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV12GAMErrors.Item(1));
         }
         else
         {
            // The empty case calls cleanup itself, because it returns before the cleanup at the
            // end of the method.
            cleanup();
            return  ;
         }
         // Codes are checked in order. 26 gives 150, 11 gives 505, 118 gives 530, 63 gives 531, 49
         // gives 532, 78 gives 533, 27 gives 534, 28 gives 535, 62 gives 536, 64 gives 537 and 66
         // gives 538.
         if ( AV11GAMError.gxTpr_Code == 26 )
         {
            AV10WFError = 150 ;
         }
         else
         {
            if ( AV11GAMError.gxTpr_Code == 11 )
            {
               AV10WFError = 505 ;
            }
            else
            {
               if ( AV11GAMError.gxTpr_Code == 118 )
               {
                  AV10WFError = 530 ;
               }
               else
               {
                  if ( AV11GAMError.gxTpr_Code == 63 )
                  {
                     AV10WFError = 531 ;
                  }
                  else
                  {
                     if ( AV11GAMError.gxTpr_Code == 49 )
                     {
                        AV10WFError = 532 ;
                     }
                     else
                     {
                        if ( AV11GAMError.gxTpr_Code == 78 )
                        {
                           AV10WFError = 533 ;
                        }
                        else
                        {
                           if ( AV11GAMError.gxTpr_Code == 27 )
                           {
                              AV10WFError = 534 ;
                           }
                           else
                           {
                              if ( AV11GAMError.gxTpr_Code == 28 )
                              {
                                 AV10WFError = 535 ;
                              }
                              else
                              {
                                 if ( AV11GAMError.gxTpr_Code == 62 )
                                 {
                                    AV10WFError = 536 ;
                                 }
                                 else
                                 {
                                    if ( AV11GAMError.gxTpr_Code == 64 )
                                    {
                                       AV10WFError = 537 ;
                                    }
                                    else
                                    {
                                       if ( AV11GAMError.gxTpr_Code == 66 )
                                       {
                                          AV10WFError = 538 ;
                                       }
                                       else
                                       {
                                          // Any code not listed falls through to 599; for example,
                                          // a GAM code of 1 returns 599.
                                          AV10WFError = 599 ;
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // initialize replaces AV11GAMError with an empty object on each run. It is only read when
         // the collection had an entry.
         AV11GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
         context.Gx_err = 0;
      }

      short AV10WFError ;
      short aP1_WFError ;
      GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMErrors ;
      GeneXus.Programs.genexussecurity.SdtGAMError AV11GAMError ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
