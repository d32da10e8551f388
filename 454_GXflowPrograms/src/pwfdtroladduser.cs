/*
 * Takes a role code and a user code and reports a short error code through the standard execute,
 * executeUdp and executeSubmit entry points. Each entry copies its arguments into fields, starts
 * the error at 0, and copies it back afterwards. initialize only sets the program name
 * "PWFDTRolAddUser". ExecutePrivate is not overridden in this class, so execute runs the
 * GXProcedure base implementation.
 */
using GxClasses.Helpers;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Xml;
namespace GXflow.Programs
{
	public class pwfdtroladduser : GXProcedure
	{
		#region Class constructor

		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get
			{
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

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema+ "." : string.Empty;
			}
		}

		/// <summary>
		/// Standalone run: owns a new context, and IsMain makes cleanup close its connections.
		/// </summary>
		public pwfdtroladduser()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested run: shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfdtroladduser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		#endregion

		public void execute( int aP0_WFRolCod ,
							 string aP1_WFUsrCod ,
							 out short aP2_WFError )
		{
			this.AV10WFRolCod = aP0_WFRolCod;
			this.AV11WFUsrCod = aP1_WFUsrCod;
			// The error is reset to 0 before the run, so callers see 0 unless the run sets it.
			this.AV9WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV9WFError;
		}

		public short executeUdp( int aP0_WFRolCod ,
								 string aP1_WFUsrCod )
		{
			// Returns the error code; the out argument goes to the aP2_WFError field, which holds
			// the same value.
			execute(aP0_WFRolCod, aP1_WFUsrCod, out aP2_WFError);
			return AV9WFError ;
		}

		public void executeSubmit( int aP0_WFRolCod ,
								   string aP1_WFUsrCod ,
								   out short aP2_WFError )
		{
			this.AV10WFRolCod = aP0_WFRolCod;
			this.AV11WFUsrCod = aP1_WFUsrCod;
			this.AV9WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then calls ExitApp.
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
			// Resets the program name, then sets it to "PWFDTRolAddUser".
			AV12Pgmname = "";
			AV12Pgmname = "PWFDTRolAddUser";
			AV12Pgmname = "PWFDTRolAddUser";
		}
		#region Class specific attributes
		private short AV9WFError ;
		private short GXt_int1 ;
		private int AV10WFRolCod ;
		private string AV12Pgmname ;
		private string AV11WFUsrCod ;
		private short aP2_WFError ;
		#endregion
	}
}
