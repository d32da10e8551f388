/*
 * Reports whether the workflow license is local by reading setting 1128 through pwfgetsetting.
 * executePrivate fetches the setting and sets the result to false when the value compares equal to
 * "0", and to true for any other value, including an empty one. execute hands the flag back
 * through an out parameter, and executeUdp returns it as its result.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;

namespace GXflow.Programs {
	public class pwfislicenselocal : GeneXus.Procedure.GXProcedure {
		public pwfislicenselocal( )
		 {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		 private static string _GXflowDataStore = null;
		 private string GXflowDataStore { 
			 get { 
				 if ( _GXflowDataStore == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore;
			 }
		}

		 private static string _GXflowDBSchema = null;
		 private string GXflowDBSchema { 
			 get { 
				 if ( _GXflowDBSchema == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema;
			 }
		}

		 private static string _GXFlowDeclareRI = null;
		 private string GXFlowDeclareRI { 
			 get { 
				 if ( _GXFlowDeclareRI == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI;
			 }
		}

		 private string GXflowDBSchemaPrefix { 
			 get { 
				 if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			 }
		}

		public pwfislicenselocal(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_local )
		{
			// The flag starts as false so that a run always begins from the same value.
			this.AV9local = false ;
			initialize();
			executePrivate();
			aP0_local=this.AV9local;
		}

		public bool executeUdp( )
		{
			this.AV9local = false ;
			initialize();
			executePrivate();
			aP0_local=this.AV9local;
			return AV9local ;
		}

		/// <summary>
		/// Runs on a thread-pool thread with a separate instance, and aP0_local gets this
		/// instance's value without waiting for that run.
		/// </summary>
		public void executeSubmit( out bool aP0_local )
		{
			pwfislicenselocal objpwfislicenselocal;
			objpwfislicenselocal = new pwfislicenselocal();
			objpwfislicenselocal.AV9local = false ;
			objpwfislicenselocal.context.SetSubmitInitialConfig(context);
			objpwfislicenselocal.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfislicenselocal));
			aP0_local=this.AV9local;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfislicenselocal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "";
			// The setting is fetched twice, and only the second result, GXt_char2, decides the
			// flag.
			new pwfgetsetting(context ).execute( 1128, out  GXt_char1) ;
			GXt_char2 = "";
			new pwfgetsetting(context ).execute( 1128, out  GXt_char2) ;
			// For example, a value "0" gives false, while "1" gives true.
			AV9local = (bool)(((StringUtil.StrCmp(GXt_char2, "0")==0) ? 0 : 1)!=0);
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private bool AV9local ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private bool aP0_local ;
	}

}
