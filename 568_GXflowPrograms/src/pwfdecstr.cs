/*
 * Decrypts a string with a key held in the workflow settings. executePrivate asks pwfgetsetting
 * for setting 1210 and passes that value, together with the encrypted input, to Decrypt64. The
 * result comes back through the out parameter, or as the return value of executeUdp. The lookup
 * runs inside this procedure's context, so it reads the same GXFLOW_SETTINGS cache that other
 * settings lookups fill.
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
using GeneXus.Programs.genexussecurity;

namespace GXflow.Programs
{
   public class pwfdecstr : GXProcedure
   {
      /// <summary>
      /// Data store name from configuration, cached in a static field after the first read. A
      /// missing key gives "Default".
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
      /// Schema name from configuration. It is empty when the key is absent and is cached
      /// statically like the data store name.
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

      public pwfdecstr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfdecstr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input is copied into a field before initialize. initialize resets only the result and
      /// the temporary, so the encrypted text survives into executePrivate.
      /// </summary>
      public void execute( string aP0_encStr ,
                           out string aP1_str )
      {
         this.AV10encStr = aP0_encStr;
         this.AV9str = "" ;
         initialize();
         executePrivate();
         aP1_str=this.AV9str;
      }

      /// <summary>
      /// Returns the decrypted text directly instead of through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_encStr )
      {
         execute(aP0_encStr, out aP1_str);
         return AV9str ;
      }

      public void executeSubmit( string aP0_encStr ,
                                 out string aP1_str )
      {
         pwfdecstr objpwfdecstr;
         objpwfdecstr = new pwfdecstr();
         objpwfdecstr.AV10encStr = aP0_encStr;
         objpwfdecstr.AV9str = "" ;
         objpwfdecstr.context.SetSubmitInitialConfig(context);
         objpwfdecstr.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(objpwfdecstr.executePrivateCatch)),(Object)(objpwfdecstr) );
         aP1_str=this.AV9str;
      }

      /// <summary>
      /// Body run on the pool thread. The exception is logged to the event log and rethrown, so it
      /// still ends that thread with an error.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdecstr)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // GXt_char1 is a temporary that receives the setting through the out parameter. Its
         // starting value is always overwritten by the call.
         GXt_char1 = AV9str;
         new GXflow.Programs.pwfgetsetting(context ).execute(  1210, out  GXt_char1) ;
         // The decrypted text replaces AV9str, which execute then copies to the caller.
         AV9str = Decrypt64( AV10encStr, (string)(GXt_char1)) ;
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
         AV9str = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      string GXt_char1 ;
      string AV10encStr ;
      string AV9str ;
      string aP1_str ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
