/*
 * Returns an integer product identifier that it reads as numeric setting 1099 through
 * pwfgetsettingnumeric. execute zeroes AV9productId, runs initialize and executePrivate, and
 * copies the result to its out parameter. executeUdp returns the same value directly. The setting
 * arrives as a long and is narrowed to int.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetlicenseauthorizedproduct : GXProcedure
   {
      public pwfgetlicenseauthorizedproduct( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is zeroed before the lookup, so it reads 0 if the setting call leaves its out
      /// value at 0.
      /// </summary>
      public void execute( out int aP0_productId )
      {
         this.AV9productId = 0 ;
         initialize();
         executePrivate();
         aP0_productId = this.AV9productId;
      }

      /// <summary>
      /// Gives the value as a return value; the out argument lands in the aP0_productId field.
      /// </summary>
      public int executeUdp( )
      {
         execute(out aP0_productId);
         return AV9productId ;
      }

      /// <summary>
      /// Runs the lookup on a new instance through Submit, with executePrivateCatch logging and
      /// rethrowing any failure.
      /// </summary>
      public void executeSubmit( out int aP0_productId )
      {
         pwfgetlicenseauthorizedproduct procedure;
         procedure = new pwfgetlicenseauthorizedproduct();
         procedure.AV9productId = 0 ;
         procedure.context.SetSubmitInitialConfig(context);
         procedure.initialize();
         Submit( executePrivateCatch,procedure);
         aP0_productId = this.AV9productId;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // GXt_int1 is a long temporary for pwfgetsettingnumeric's out parameter. The cast to int
         // uses C#'s default unchecked conversion, so a value outside the int range wraps.
         GXt_int1 = AV9productId;
         new pwfgetsettingnumeric(context ).execute(  1099, out  GXt_int1) ;
         AV9productId = (int)(GXt_int1);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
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
         context.Gx_err = 0;
      }

      /// <summary>
      /// Configuration read once per process and kept in a static field.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private int AV9productId ;
      private long GXt_int1 ;
      private int aP0_productId ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
