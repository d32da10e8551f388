/*
 * Fetches one workflow process instance by its numeric id and hands it back with an error code,
 * delegating the lookup to pwfinternalgetprocessinstance under the same context. Callers use
 * execute for both outputs, executeUdp to get the error code as the return value, or executeSubmit
 * to go through SubmitImpl instead of initialize and ExecutePrivate. The error output is reset to
 * 0 at entry and the instance output starts as a new empty object. The GXflow configuration
 * properties are read lazily into static fields, so every instance of this class shares the first
 * value read.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfgetprocessinstance : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and marks itself main, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public pwfgetprocessinstance( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves its connections open in cleanup.
		/// </summary>
		public pwfgetprocessinstance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Static cache: the first read stores the configured value, or "Default" when the key is
		/// absent, and later reads skip the configuration lookup.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields a qualifier for table names, e.g. schema "WF" gives "WF." and an empty schema
		/// gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		public void execute( string aP0_WFUsrSH ,
							 long aP1_WFInsPrcId ,
							 out SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance ,
							 out short aP3_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV11WFInsPrcId = aP1_WFInsPrcId;
			this.AV12processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_processInstance=this.AV12processInstance;
			aP3_WFError=this.AV8WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
								 long aP1_WFInsPrcId ,
								 out SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance )
		{
			// The error code is written into the private aP3_WFError field only to satisfy the out
			// parameter; the return value is read from AV8WFError.
			execute(aP0_WFUsrSH, aP1_WFInsPrcId, out aP2_processInstance, out aP3_WFError);
			return AV8WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   long aP1_WFInsPrcId ,
								   out SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance ,
								   out short aP3_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV11WFInsPrcId = aP1_WFInsPrcId;
			this.AV12processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP2_processInstance=this.AV12processInstance;
			aP3_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate( )
		{
			// The internal procedure returns the instance through an out parameter, so a temporary
			// receives it and is then copied into the output field.
			GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 = AV12processInstance;
			new GXflow.Programs.pwfinternalgetprocessinstance(context ).execute(  AV11WFInsPrcId, out  GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1) ;
			AV12processInstance = GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1;
			cleanup();
		}

		/// <summary>
		/// Ends every run; cursors are closed first, then connections only when this object owns
		/// the context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
			GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
		}

		private short AV8WFError ;
		private long AV11WFInsPrcId ;
		private string AV10WFUsrSH ;
		private SdtWFSDTProcessInstances_WFSDTProcessInstance AV12processInstance ;
		private SdtWFSDTProcessInstances_WFSDTProcessInstance GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 ;
		private SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance ;
		private short aP3_WFError ;
	}

}
