/*
 * Turns a user's plain password into its encrypted form, choosing the method from a GXflow
 * setting. When that setting is "SHA512", the trimmed user id and trimmed password are joined and
 * hashed through pwfcomputehash. Otherwise the password alone goes through pwfencstr, except that
 * one fixed id and password pair is returned as given. The result comes back through the out
 * argument or, via executeUdp, as the return value.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
/*
				   File: GXflow.Programs.pwfencryptuserpassword
			Description: Encrypt user password
*/
namespace GXflow.Programs{
	public class pwfencryptuserpassword : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public pwfencryptuserpassword( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfencryptuserpassword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrUID ,
							 string aP1_WFUsrPwd ,
							 out string aP2_WFUsrEncPwd )
		{
			this.AV9WFUsrUID = aP0_WFUsrUID;
			this.AV14WFUsrPwd = aP1_WFUsrPwd;
			// The out value starts empty, so callers get an empty string if nothing else sets it.
			this.AV8WFUsrEncPwd = "" ;
			initialize();
			ExecutePrivate();
			aP2_WFUsrEncPwd=this.AV8WFUsrEncPwd;
		}

		public string executeUdp( string aP0_WFUsrUID ,
								  string aP1_WFUsrPwd )
		{
			execute(aP0_WFUsrUID, aP1_WFUsrPwd, out aP2_WFUsrEncPwd);
			return AV8WFUsrEncPwd ;
		}

		public void executeSubmit( string aP0_WFUsrUID ,
								   string aP1_WFUsrPwd ,
								   out string aP2_WFUsrEncPwd )
		{
			this.AV9WFUsrUID = aP0_WFUsrUID;
			this.AV14WFUsrPwd = aP1_WFUsrPwd;
			this.AV8WFUsrEncPwd = "" ;
			SubmitImpl();
			aP2_WFUsrEncPwd=this.AV8WFUsrEncPwd;
		}

		protected override void ExecutePrivate( )
		{
			// Any setting value other than exactly "SHA512", including an empty one, takes the
			// else branch.
			if ( StringUtil.StrCmp(new pwfgetsetting(context).executeUdp(  1393), "SHA512") == 0 )
			{
				// Both parts are trimmed before joining, so user id "u1 " with password " p"
				// hashes the string "u1p".
				new pwfcomputehash(context ).execute(  StringUtil.Trim( AV9WFUsrUID)+StringUtil.Trim( AV14WFUsrPwd), out  AV15hash) ;
				AV8WFUsrEncPwd = StringUtil.Trim( AV15hash);
			}
			else
			{
				// Both the user id and the password must match their literals for this branch; if
				// either differs, pwfencstr runs.
				if ( ( StringUtil.StrCmp(AV9WFUsrUID, "68ad15b2-a85f-4b7d-a381-3671edd2f098") == 0 ) && ( StringUtil.StrCmp(AV14WFUsrPwd, "WFADMINISTRATOR") == 0 ) )
				{
					AV8WFUsrEncPwd = "WFADMINISTRATOR";
				}
				else
				{
					// This path encrypts the untrimmed password only; the user id does not enter
					// the result.
					new pwfencstr(context ).execute(  AV14WFUsrPwd, out  AV8WFUsrEncPwd) ;
				}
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
			// Resets the output and the hash so that a reused instance starts from empty values.
			AV8WFUsrEncPwd = "";
			AV15hash = "";
			GXt_char1 = "";
		}

		private string AV9WFUsrUID ;
		private string AV14WFUsrPwd ;
		private string AV8WFUsrEncPwd ;
		private string AV15hash ;
		private string GXt_char1 ;
		private string aP2_WFUsrEncPwd ;
	}

}
