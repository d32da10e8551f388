/*
 * Checks whether the caller-supplied user id or email belongs to the user of the currently valid,
 * non-anonymous GAM session, and returns that as a boolean. execute resets the output, calls
 * initialize to set up working state, then ExecutePrivate. ExecutePrivate validates the session,
 * picks the session's email or name to compare against, and logs each step to the
 * GXFLOW.CONNECTION_MANAGER category. cleanup ends the run and closes connections only when this
 * procedure owns its context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfisgamuserauthenticated : GXProcedure
	{
		/// <summary>
		/// Static caches shared by every instance, filled from configuration on first read; absent
		/// keys fall back to "Default" or an empty string.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Yields "schema." only when a schema is configured, so an unconfigured schema
				// adds no prefix.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and IsMain makes cleanup
		/// close those connections.
		/// </summary>
		public pwfisgamuserauthenticated()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		/// <summary>
		/// Nested call reusing the caller's context; cleanup leaves its connections open.
		/// </summary>
		public pwfisgamuserauthenticated(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute(string aP0_userIdOrEmail,
					out bool aP1_authenticated)
		{
			this.AV28userIdOrEmail = aP0_userIdOrEmail;
			this.AV9authenticated = false;
			initialize();
			ExecutePrivate();
			aP1_authenticated=this.AV9authenticated;
		}
		/// <summary>
		/// Function-style wrapper returning the result instead of an out parameter.
		/// </summary>
		public bool executeUdp( string aP0_userIdOrEmail)
		{
			execute(aP0_userIdOrEmail, out aP1_authenticated);
			return AV9authenticated;
		}
		/// <summary>
		/// Unlike execute, initialize is not called here before SubmitImpl.
		/// </summary>
		public void executeSubmit( string aP0_userIdOrEmail,
								out bool aP1_authenticated)
		{
			this.AV28userIdOrEmail = aP0_userIdOrEmail;
			this.AV9authenticated = false;
			SubmitImpl();
			aP1_authenticated=this.AV9authenticated;
		}
		protected override void ExecutePrivate()
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV30Pgmname+"(User: "+StringUtil.Trim( AV28userIdOrEmail)+")", "GXFLOW.CONNECTION_MANAGER");
			AV9authenticated = false;
			// isvalid also hands back the current session and any errors through out parameters.
			AV19isValid = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isvalid( out  AV16GAMSession, out  AV13GAMErrors);
			// Anonymous sessions never count as authenticated, even when valid.
			if ( AV19isValid && ! AV16GAMSession.gxTpr_Isanonymous )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "GAMSession: %1", AV16GAMSession.gxTpr_User.gxTpr_Name, "", "", "", "", "", "", "", ""), "GXFLOW.CONNECTION_MANAGER");
				// An input classified as an email is compared with the session user's email;
				// anything else is compared with the user name.
				if ( new pwfisemail(context).executeUdp( AV28userIdOrEmail) )
				{
					AV29GAMUserIdOrEmail = AV16GAMSession.gxTpr_User.gxTpr_Email;
				}
				else
				{
					AV29GAMUserIdOrEmail = AV16GAMSession.gxTpr_User.gxTpr_Name;
				}
				// Comparison ignores case: "Admin" against a session name of "ADMIN" upper-cases
				// both to "ADMIN", matches, and sets the result to true.
				if ( StringUtil.StrCmp(StringUtil.Upper( AV28userIdOrEmail), StringUtil.Upper( AV29GAMUserIdOrEmail)) == 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "An active GAM Session already exists for this user", "GXFLOW.CONNECTION_MANAGER");
					AV9authenticated = true;
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "An active GAM Session already exists but NOT for this user", "GXFLOW.CONNECTION_MANAGER");
				}
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV30Pgmname+" Authenticated: "+StringUtil.BoolToStr( AV9authenticated), "GXFLOW.CONNECTION_MANAGER");
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV30Pgmname = "";
			AV16GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV13GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV29GAMUserIdOrEmail = "";
			// This name prefixes the debug log lines written by ExecutePrivate.
			AV30Pgmname = "PWFIsGAMUserAuthenticated";
			AV30Pgmname = "PWFIsGAMUserAuthenticated";
		}

		private string AV28userIdOrEmail;
		private bool AV9authenticated;
		private bool AV19isValid;
		private string AV29GAMUserIdOrEmail;
		private string AV30Pgmname;
		private GeneXus.Programs.genexussecurity.SdtGAMSession AV16GAMSession;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMErrors;
		private bool aP1_authenticated;
	}
}
