/*
 * Checks whether a GAM user holds one particular role, identified by a fixed GUID. It fetches all
 * roles of the user and compares each role's GUID. The flag is set to true on a match, and the
 * result is returned through the out parameter or through executeUdp. The user passed in and the
 * result are written to the debug log.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfgamuserhaspublicrole : GXProcedure
	{
		/// <summary>
		/// The 1-based index into the role collection.
		/// </summary>
		private int AV24GXV1 ;
		private string AV23Pgmname ;
		private bool AV16hasPublicRole ;
		private SdtGAMUser AV13GAMUser ;
		private GXExternalCollection<SdtGAMRole> AV12GAMRoles ;
		private GXExternalCollection<SdtGAMError> AV10GAMErrors ;
		private SdtGAMRole AV11GAMRole ;
		/// <summary>
		/// Exists only as the out target for executeUdp.
		/// </summary>
		private bool aP1_hasPublicRole ;
		public pwfgamuserhaspublicrole( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true ;
			 context.SetDefaultTheme("GXflowDS", true);
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
		}
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
		}
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
		}
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
			else return string.Empty;
		}
		}

		public pwfgamuserhaspublicrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// Clears the flag before running, so a user with no roles yields false.
		/// </summary>
		public void execute( SdtGAMUser aP0_GAMUser ,
                           out bool aP1_hasPublicRole )
		{
			this.AV13GAMUser = aP0_GAMUser;
			this.AV16hasPublicRole = false ;
			initialize();
			ExecutePrivate();
			aP1_hasPublicRole=this.AV16hasPublicRole;
		}

		public bool executeUdp( SdtGAMUser aP0_GAMUser )
		{
			execute(aP0_GAMUser, out aP1_hasPublicRole);
			return AV16hasPublicRole ;
		}

		public void executeSubmit( SdtGAMUser aP0_GAMUser ,
                                 out bool aP1_hasPublicRole )
		{
			this.AV13GAMUser = aP0_GAMUser;
			this.AV16hasPublicRole = false ;
			SubmitImpl();
			aP1_hasPublicRole=this.AV16hasPublicRole;
		}
		protected override void ExecutePrivate( )
		{
			// Serializes the whole user object to JSON for the debug message.
			new GeneXus.Core.genexus.common.SdtLog(context).debug(AV23Pgmname+"(User: "+AV13GAMUser.tojsonstring()+")", "GXFLOW.RESOURCE_MANAGER");
			AV16hasPublicRole = false;
			// Any errors from fetching roles go into AV10GAMErrors; the loop runs over whatever
			// collection comes back.
			AV12GAMRoles = AV13GAMUser.getallroles(out  AV10GAMErrors);
			AV24GXV1 = 1;
			// Walks positions 1 to Count. An empty collection skips the loop and the result stays
			// false.
			while ( AV24GXV1 <= AV12GAMRoles.Count )
			{
				AV11GAMRole = ((SdtGAMRole)AV12GAMRoles.Item(AV24GXV1));
				// The loop does not stop at the first match; later roles can only set the flag to
				// true again, so the result is the same.
				if ( StringUtil.StrCmp(AV11GAMRole.gxTpr_Guid, "0052c515-3d6f-4aca-a237-6fea92679131") == 0 )
				{
					AV16hasPublicRole = true;
				}
				AV24GXV1 = (int)(AV24GXV1+1);
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Has GXflow Public role: "+StringUtil.BoolToStr( AV16hasPublicRole), "GXFLOW.SETTINGS");
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain ){ context.CloseConnections(); }
			ExitApp();
		}

		/// <summary>
		/// Allocates the collections; AV23Pgmname is the log prefix.
		/// </summary>
		public override void initialize( )
		{
			AV23Pgmname = "";
			AV12GAMRoles = new GXExternalCollection<SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
			AV10GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV11GAMRole = new SdtGAMRole(context);
			/* GeneXus formulas. */
			AV23Pgmname = "PWFGAMUserHasPublicRole";
		}

	}

}
