/*
 * Reduces a dotted application name to its final segment. The input is trimmed, split on literal
 * dots with a regular expression, and the last piece is kept. For example, " Sales.Orders.App "
 * trims to "Sales.Orders.App", splits into three parts and yields "App". A name without dots comes
 * back trimmed but otherwise unchanged.
 */
using System;
using System.Data;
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
   public class pwfdropnamespace : GXProcedure
   {
      /// <summary>
      /// Configured data store name, read once into a static field. It defaults to "Default" when
      /// the key is missing.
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
      /// Schema plus a trailing dot, such as "wf." for schema "wf", or an empty string when no
      /// schema is configured.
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
      /// Owns a new context and its loaded data stores, so cleanup will close the connections.
      /// </summary>
      public pwfdropnamespace( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfdropnamespace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out value is read from the field after executePrivate, which has already trimmed and
      /// cut it.
      /// </summary>
      public void execute( string aP0_fullAppName ,
                           out string aP1_app )
      {
         this.AV8fullAppName = aP0_fullAppName;
         this.AV10app = "" ;
         initialize();
         executePrivate();
         aP1_app=this.AV10app;
      }

      public string executeUdp( string aP0_fullAppName )
      {
         execute(aP0_fullAppName, out aP1_app);
         return AV10app ;
      }

      /// <summary>
      /// Runs on a new instance queued to the thread pool. This call returns straight away.
      /// </summary>
      public void executeSubmit( string aP0_fullAppName ,
                                 out string aP1_app )
      {
         pwfdropnamespace objpwfdropnamespace;
         objpwfdropnamespace = new pwfdropnamespace();
         objpwfdropnamespace.AV8fullAppName = aP0_fullAppName;
         objpwfdropnamespace.AV10app = "" ;
         objpwfdropnamespace.context.SetSubmitInitialConfig(context);
         objpwfdropnamespace.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(objpwfdropnamespace.executePrivateCatch)),(Object)(objpwfdropnamespace) );
         aP1_app=this.AV10app;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdropnamespace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Trimming first keeps surrounding spaces off both the first and the last segment.
         AV10app = StringUtil.Trim( AV8fullAppName);
         // The pattern escapes the dot, because an unescaped dot would match any character.
         AV9split = GxRegex.Split( AV10app,"\\.");
         // When the split returns no elements, the trimmed name is kept as the result.
         if ( AV9split.Count > 0 )
         {
            // Positions in these collections start at one, so index Count addresses the last
            // segment. For "Sales.Orders.App", Count is 3 and item 3 is "App".
            AV10app = AV9split.GetString(AV9split.Count);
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
         AV10app = "";
         AV9split = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      string AV10app ;
      GxSimpleCollection<string> AV9split ;
      string AV8fullAppName ;
      string aP1_app ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
