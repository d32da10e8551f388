/*
 * Reads one workflow preference as a number. executePrivate asks pwfgetsetting, under the same
 * context, for the preference's text value, parses it with a period as decimal separator and
 * returns it as a long. Callers use execute for a direct call, executeUdp to get the value back as
 * a return value, or executeSubmit to run the work on a thread-pool thread with a fresh instance.
 * initialize must run before executePrivate, and executePrivate ends with cleanup, which closes
 * connections only for an instance that created its own context.
 */
namespace GXflow.Programs
{
						using System;
	using System.Linq;
	using System.Runtime.Serialization;				using GeneXus.Application;
	using GeneXus.Configuration;
	using GeneXus.Procedure;
	using GeneXus.Utils;
				/// <summary>
	/// Generated from Procedure: pwfGetSettingNumeric
	/// </summary>
	public class pwfgetsettingnumeric : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Data-store name read once from the configuration key GXflowDataStore and kept in a
		/// static field shared by all instances; it falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema name with a trailing period for qualifying table names, for example "WF" gives
		/// "WF."; an empty schema gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema+".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections it opened.
		/// </summary>
		public pwfgetsettingnumeric( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfgetsettingnumeric( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_WFPrefId ,
                           out long aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = 0 ;
         initialize();
         executePrivate();
         aP1_result=this.AV10result;
      }

      public long executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out long aP1_result )
      {
         pwfgetsettingnumeric objpwfgetsettingnumeric;
         objpwfgetsettingnumeric = new pwfgetsettingnumeric();
         objpwfgetsettingnumeric.AV12WFPrefId = aP0_WFPrefId;
         objpwfgetsettingnumeric.AV10result = 0 ;
         objpwfgetsettingnumeric.context.SetSubmitInitialConfig(context);
         objpwfgetsettingnumeric.initialize();
         // Only the new instance runs on the pool thread, and executePrivateCatch receives that
         // instance as its state argument; the new context first takes this context's submit
         // settings.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetsettingnumeric);
         aP1_result=this.AV10result;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetsettingnumeric)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception on the pool thread is logged and then rethrown, so the failure is not
            // swallowed.
            GXUtil.SaveToEventLog("HarborApp", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute( AV12WFPrefId, out  GXt_char1) ;
         // The cast to long drops any fractional part of the parsed value, so 12.7 becomes 12.
         AV10result = (long)(NumberUtil.Val( GXt_char1, "."));
         cleanup();
      }

      public override void cleanup( )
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
         GXt_char1 = "";
         context.Gx_err = 0;
      }

		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;		private short AV12WFPrefId ;
		private long AV10result ;
		private string GXt_char1 ;
		private long aP1_result ;

	}
}
