/*
 * Reports whether the current request has a GAM session that is both valid and not anonymous.
 * SdtGAMSession.isvalid returns a validity flag and fills the session and error list through out
 * arguments. The boolean result comes from that flag together with the session's Isanonymous
 * property.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfexistsvalidgamsession : GXProcedure
	{
		public pwfexistsvalidgamsession( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfexistsvalidgamsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP0_exists starts false and becomes true only when both checks pass.
		/// </summary>
		public void execute( out bool aP0_exists )
		{
			this.AV8exists = false ;
			initialize();
			ExecutePrivate();
			aP0_exists=this.AV8exists;
		}

		public bool executeUdp( )
		{
			execute(out aP0_exists);
			return AV8exists ;
		}

		public void executeSubmit( out bool aP0_exists )
		{
			this.AV8exists = false ;
			SubmitImpl();
			aP0_exists=this.AV8exists;
		}

		protected override void ExecutePrivate( )
		{
			AV11isValid = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isvalid(out  AV10GAMSession, out  AV9GAMErrors);
			// A valid session that is anonymous still yields false. An invalid session yields
			// false whatever its Isanonymous value is.
			if ( AV11isValid && ! AV10GAMSession.gxTpr_Isanonymous )
			{
				AV8exists = true ;
			}
			else
			{
				AV8exists = false ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a self-created context. A context passed in by a caller
		/// stays open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// These objects exist before the call, but isvalid's out arguments must assign both,
			// so the objects it returns replace them.
			AV10GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV9GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
		}

		private bool AV8exists ;
		private bool AV11isValid ;
		private GeneXus.Programs.genexussecurity.SdtGAMSession AV10GAMSession ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMErrors ;
		private bool aP0_exists ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

}
