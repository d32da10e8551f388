/*
 * Returns a product id read from numeric setting 1099 through pwfgetsettingnumeric. The value
 * arrives in a long temporary and is cast to int for the output. execute, executeUdp and
 * executeSubmit each clear the output and run initialize before executePrivate, which ends with
 * cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO.DataReader;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GXflow.Programs
{
   public class pwfgetlicenseauthorizedproduct : GXProcedure
   {
		 #region datastore

		 /// <summary>
		 /// Data store name from the GXflowDataStore setting, cached in a static field on first
		 /// read; it is "Default" when the setting is absent.
		 /// </summary>
		 private string GXflowDataStore
		 {
		 	get { 
		 		if (_GXflowDataStore == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    {
		 				_GXflowDataStore = "Default";
		 			}
		 		}
		 		return _GXflowDataStore;
		 	}
		 }

		 #endregion

		 #region database_name

		 /// <summary>
		 /// Schema from the GXflowDBSchema setting, cached statically and empty when absent.
		 /// </summary>
		 private string GXflowDBSchema 
		 {
		 	get {
		 		if (_GXflowDBSchema == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
		 			{
		 				_GXflowDBSchema = string.Empty;
		 			}
		 		}
		 		return _GXflowDBSchema; 
		 	}
		 }

		 #endregion

		 #region declare_ri

		 /// <summary>
		 /// GXflowDeclareRI setting, cached statically and empty when absent.
		 /// </summary>
		 private string GXFlowDeclareRI
		 {
		 	get {
		 		if (_GXFlowDeclareRI == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
		 			{
		 				 _GXFlowDeclareRI = string.Empty;
		 			}
		 		}
		 		return _GXFlowDeclareRI; 
		 	}
		 }

		 #endregion

		 #region private_members

		 /// <summary>
		 /// Returns the schema plus a dot when a schema is configured, otherwise an empty string.
		 /// </summary>
		 private string GXflowDBSchemaPrefix
		 {
		 	get {
		 		if (GXflowDBSchema != string.Empty)
                {
		 			return GXflowDBSchema + ".";
		 		}
		 		else
		 		{
                    return string.Empty;
		 		}
		 	}
		 }

		 #endregion

		 #region others

		 private static string _GXflowDataStore = null;
		 private static string _GXflowDBSchema = null;
		 private static string _GXFlowDeclareRI = null;
		 #endregion


      /// <summary>
      /// Standalone entry point with its own context; IsMain true lets cleanup close its
      /// connections.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( )
      {
         this.context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open at cleanup.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out int aP0_productId )
      {
         this.AV9productId = 0 ;
         initialize();
         executePrivate();
         aP0_productId=this.AV9productId;
      }

      /// <summary>
      /// Returns the product id; the out target is a field that is used only to receive it.
      /// </summary>
      public int executeUdp( )
      {
         this.execute( out aP0_productId);
         return AV9productId ;
      }

      /// <summary>
      /// Queues the read on a thread pool thread, using a fresh instance configured from this
      /// context. The out value comes from this instance's own field rather than from the queued
      /// run.
      /// </summary>
      public void executeSubmit( out int aP0_productId )
      {
         pwfgetlicenseauthorizedproduct objpwfgetlicenseauthorizedproduct;
         objpwfgetlicenseauthorizedproduct = new pwfgetlicenseauthorizedproduct();
         objpwfgetlicenseauthorizedproduct.AV9productId = 0 ;
         objpwfgetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfgetlicenseauthorizedproduct.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfgetlicenseauthorizedproduct);
         aP0_productId=this.AV9productId;
      }

      /// <summary>
      /// Logs any exception from the queued run with the "SaltoStable" label, then rethrows it.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfgetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw  ;
         }
      }

      private void executePrivate( )
      {
         GXt_int1 = AV9productId;
         // The setting is received into the long temporary GXt_int1 and then cast to int for the
         // output.
         new pwfgetsettingnumeric(context ).execute(  1099, out  GXt_int1) ;
         AV9productId = (int)GXt_int1;
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls ExitApp.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Only clears the error code; the callers reset the output themselves.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV9productId ;
      private long GXt_int1 ;
      private int aP0_productId ;
   }

}
