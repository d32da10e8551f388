/*
 * Turns a numeric workflow error code into message text. The code is written as a decimal number
 * after the prefix GXWF_ERROR_ to form a message id, and the context's GetMessage looks that id
 * up. The text is returned through the out parameter, or as the return value of executeUdp. Codes
 * such as 531 from pwfmapgamerror fit this input.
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
   public class wfgeterrormessage : GXProcedure
   {
      /// <summary>
      /// Data store name from configuration, cached in a static field after the first read. It
      /// defaults to "Default".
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
      /// Declared-RI configuration value, held statically and empty when absent.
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

      /// <summary>
      /// Schema plus a dot for qualified names, or an empty string when none is set.
      /// </summary>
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
      /// Standalone entry point. It owns its new context, so cleanup closes the connections.
      /// </summary>
      public wfgeterrormessage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public wfgeterrormessage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The code is stored before initialize, which clears only the message and the message id.
      /// </summary>
      public void execute( short aP0_WFError ,
                           out string aP1_message )
      {
         this.AV10WFError = aP0_WFError;
         this.AV8message = "" ;
         initialize();
         executePrivate();
         aP1_message=this.AV8message;
      }

      public string executeUdp( short aP0_WFError )
      {
         execute(aP0_WFError, out aP1_message);
         return AV8message ;
      }

      /// <summary>
      /// Runs the lookup on a queued instance and returns without waiting for it.
      /// </summary>
      public void executeSubmit( short aP0_WFError ,
                                 out string aP1_message )
      {
         wfgeterrormessage objwfgeterrormessage;
         objwfgeterrormessage = new wfgeterrormessage();
         objwfgeterrormessage.AV10WFError = aP0_WFError;
         objwfgeterrormessage.AV8message = "" ;
         objwfgeterrormessage.context.SetSubmitInitialConfig(context);
         objwfgeterrormessage.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(objwfgeterrormessage.executePrivateCatch)),(Object)(objwfgeterrormessage) );
         aP1_message=this.AV8message;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfgeterrormessage)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // For 531, Str right-aligns the number in ten characters, Trim strips the padding, and
         // the id becomes "GXWF_ERROR_531". A negative code keeps its sign, as in "GXWF_ERROR_-1".
         AV16WFLblId = "GXWF_ERROR_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
         AV8message = context.GetMessage( AV16WFLblId, "");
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
         AV8message = "";
         AV16WFLblId = "";
         context.Gx_err = 0;
      }

      short AV10WFError ;
      string AV8message ;
      string AV16WFLblId ;
      string aP1_message ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
