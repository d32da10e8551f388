/*
 * Decides whether a GAM user holds one specific role, identified by a fixed GUID literal, and
 * reports the answer through an out flag. execute stores the user and clears the flag. It then
 * runs initialize to allocate the collections and set the program name used in the log lines.
 * Last, ExecutePrivate fetches the user's roles and scans them, and the first match sets the flag
 * and ends the run. executeUdp wraps execute for callers that want a return value, while
 * executeSubmit sets the inputs and hands off to SubmitImpl without calling initialize itself.
 */
using GeneXus.Utils;
using GeneXus.Reorg;
using System;
using System.Drawing.Imaging;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using Microsoft.Extensions.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public class pwfcheckgamuserhaswfaccess : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns a fresh context and loads its data stores. IsMain is
		/// set true so that cleanup closes the connections this instance opened.
		/// </summary>
		public pwfcheckgamuserhaswfaccess( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		/// <summary>
		/// Embedded entry: reuses the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfcheckgamuserhaswfaccess( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                           out bool aP1_hasAccess )
		{
			this.AV15GAMUser = aP0_GAMUser;
			this.AV24hasAccess = false ;
			// initialize must run before ExecutePrivate, because ExecutePrivate logs AV26Pgmname
			// and reads AV13GAMRole, and both are set there.
			initialize();
			ExecutePrivate();
			aP1_hasAccess=this.AV24hasAccess;
		}

		public bool executeUdp( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser )
		{
			// The out value lands in the unused field aP1_hasAccess; the result is read back from
			// AV24hasAccess, which execute also copied.
			execute(aP0_GAMUser, out aP1_hasAccess);
			return AV24hasAccess ;
		}

		public void executeSubmit( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                                  out bool aP1_hasAccess )
		{
			this.AV15GAMUser = aP0_GAMUser;
			this.AV24hasAccess = false ;
			SubmitImpl();
			aP1_hasAccess=this.AV24hasAccess;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV26Pgmname+"(GAMUser.Login: "+StringUtil.Trim( AV15GAMUser.gxTpr_Login)+")", "GXFLOW.RESOURCE_MANAGER");
			AV24hasAccess = false;
			// getroles returns a new collection that replaces the empty one made in initialize;
			// any errors go to AV10GAMErrors.
			AV25GAMRoles = (GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>)(AV15GAMUser.getroles(out  AV10GAMErrors));
			AV27GXV1 = 1;
			// The collection is 1-based, so Item runs from 1 to Count; an empty role list skips
			// the loop and leaves the flag false.
			while ( AV27GXV1 <= AV25GAMRoles.Count )
			{
				AV13GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV25GAMRoles.Item(AV27GXV1));
				// StrCmp returns 0 on an exact match with the fixed GUID; any role with a
				// different Guid is passed over.
				if ( StringUtil.StrCmp(AV13GAMRole.gxTpr_Guid, "0052c515-3d6f-4aca-a237-6fea92679131") == 0 )
				{
					AV24hasAccess = true;
					// The early return skips the result log line below, so cleanup has to be
					// called here before leaving.
					cleanup();
					if (true) return;
				}
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			// Reached only when no role matched, so the logged result is false here.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV26Pgmname+" Result: "+StringUtil.BoolToStr( AV24hasAccess), "GXFLOW.RESOURCE_MANAGER");
			cleanup();
		}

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
			AV26Pgmname = "";
			AV25GAMRoles = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
			AV10GAMErrors = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV13GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
			/* GeneXus formulas */
			AV26Pgmname = "PWFCheckGAMUserHasWFAccess";
			AV26Pgmname = "PWFCheckGAMUserHasWFAccess";
		}

		/// <summary>
		/// The setting is read from configuration once, into a static field shared by every
		/// instance; when the key is absent it becomes "Default".
		/// </summary>
		private string GXflowDataStore { 
			get {
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema { 
			get {
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI { 
			get {
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// An example: a configured schema "wf" yields "wf.", placed before table names; an empty
		/// schema yields no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix { 
			get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ; else return string.Empty; }
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private int AV27GXV1 ;
		private string AV26Pgmname ;
		private bool AV24hasAccess ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV15GAMUser ;
		private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV25GAMRoles ;
		private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMRole AV13GAMRole ;
		private bool aP1_hasAccess ;
	}

}
