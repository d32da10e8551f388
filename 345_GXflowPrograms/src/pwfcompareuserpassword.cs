/*
 * Checks whether a plain password matches a stored encrypted password for a workflow user. execute
 * copies the user id, the plain password and the stored encrypted value into fields, then runs
 * initialize and ExecutePrivate. ExecutePrivate encrypts the plain password through
 * pwfencryptuserpassword and compares the result with the trimmed stored value. If that fails and
 * the stored value is short, it tries a prefix comparison. The result comes back through the out
 * parameter or the executeUdp return value, and each step is written to the debug log.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Storage;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GXflow.Programs {
	public class pwfcompareuserpassword : GXProcedure
	{
		private String AV9WFUsrUID ;
		private String AV16WFUsrPwd ;
		private String AV8WFUsrEncPwd ;
		private Boolean AV10comparison ;
		private String AV20Pgmname ;
		private String AV19WFUsrEncPwd_stored ;
		private String AV18WFUsrEncPwd_try ;
		private String GXt_char1 ;
		private Boolean aP3_comparison ;
		/// <summary>
		/// The field is static, so the value is read from configuration once per process and shared
		/// by every instance; when the key is absent it falls back to Default.
		/// </summary>
		static String _GXflowDataStore;
		string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) 
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static String _GXflowDBSchema;
		string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) 
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static String _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get { 
				if (_GXFlowDeclareRI == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) 
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Yields the schema followed by a dot, so schema wf gives wf., and an empty string when no
		/// schema is set, ready to prefix table names.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections it opened.
		/// </summary>
		public pwfcompareuserpassword( )
		{
			context =  new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when called from another program: reuses the caller's context, and cleanup leaves
		/// its connections open.
		/// </summary>
		public pwfcompareuserpassword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_WFUsrUID ,
                             String aP1_WFUsrPwd ,
                             String aP2_WFUsrEncPwd ,
                             out Boolean aP3_comparison )
		{
			this.AV9WFUsrUID = aP0_WFUsrUID;
			this.AV16WFUsrPwd = aP1_WFUsrPwd;
			this.AV8WFUsrEncPwd = aP2_WFUsrEncPwd;
			this.AV10comparison = false ;
			initialize();
			ExecutePrivate();
			aP3_comparison=this.AV10comparison;
		}

		/// <summary>
		/// Wrapper that returns the comparison result instead of using an out parameter.
		/// </summary>
		public Boolean executeUdp( String aP0_WFUsrUID ,
                                   String aP1_WFUsrPwd ,
                                   String aP2_WFUsrEncPwd )
		{
			execute(aP0_WFUsrUID, aP1_WFUsrPwd, aP2_WFUsrEncPwd, out aP3_comparison);
			return AV10comparison ;
		}

		public void executeSubmit( String aP0_WFUsrUID ,
                                   String aP1_WFUsrPwd ,
                                   String aP2_WFUsrEncPwd ,
                                   out Boolean aP3_comparison )
		{
			this.AV9WFUsrUID = aP0_WFUsrUID;
			this.AV16WFUsrPwd = aP1_WFUsrPwd;
			this.AV8WFUsrEncPwd = aP2_WFUsrEncPwd;
			this.AV10comparison = false ;
			SubmitImpl();
			aP3_comparison=this.AV10comparison;
		}

		protected override void ExecutePrivate( )
		{
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20Pgmname+"(WFUsrUID: "+StringUtil.Trim( AV9WFUsrUID)+")", "GXFLOW.CONNECTION_MANAGER");
			// Only the stored value is trimmed; the freshly encrypted value is compared as
			// returned.
			AV19WFUsrEncPwd_stored = StringUtil.Trim( AV8WFUsrEncPwd);
			GXt_char1 = AV18WFUsrEncPwd_try;
			new pwfencryptuserpassword(context ).execute( AV9WFUsrUID,  AV16WFUsrPwd, out  GXt_char1) ;
			AV18WFUsrEncPwd_try = GXt_char1;
			if ( StringUtil.StrCmp(AV18WFUsrEncPwd_try, AV19WFUsrEncPwd_stored) == 0 )
			{
				AV10comparison = true ;
			}
			else
			{
				// Fallback for stored values shorter than 88 characters: they match when they
				// equal the first 60 characters of the new encryption. A stored 60-character value
				// equal to that prefix yields true, while a stored value of 88 or more characters
				// that differs yields false.
				if ( StringUtil.Len( AV19WFUsrEncPwd_stored) < 88 )
				{
					if ( StringUtil.StrCmp(AV19WFUsrEncPwd_stored, StringUtil.Substring( AV18WFUsrEncPwd_try, 1, 60)) == 0 )
					{
						AV10comparison = true ;
					}
					else
					{
						AV10comparison = false ;
					}
				}
				else
				{
					AV10comparison = false ;
				}
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20Pgmname+": "+StringUtil.BoolToStr( AV10comparison), "GXFLOW.CONNECTION_MANAGER");
			if ( ! AV10comparison )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20Pgmname+": encrypted passwords differ", "GXFLOW.CONNECTION_MANAGER");
			}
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
			AV20Pgmname = "";
			AV19WFUsrEncPwd_stored = "";
			AV18WFUsrEncPwd_try = "";
			GXt_char1 = "";
			// Program name prefixed to every log message written by ExecutePrivate.
			AV20Pgmname = "PWFCompareUserPassword";
			AV20Pgmname = "PWFCompareUserPassword";
		}

	}

}
