/*
 * Changes one property of a query object that is looked up by name in a design model, either from
 * a web request or from a direct call. webExecute reads the parameters from the request, while
 * execute and executeSubmit take them as arguments. Every path calls initialize before
 * executePrivate. executePrivate loads the context and design model, then finds the object. Name,
 * Description and Folder go to setkbobjectproperty, MaxRows and RemoveDuplicates edit the query
 * structure and save it, and any other property name changes nothing.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public class asetquerypropertyajax : GXWebProcedure, IRequiresSessionState
	{
		private short gxcookieaux;
		private short nGotPars;
		private short GxWebError;
		private string GXKey;
		private string gxfirstwebparm;
		private string AV19MetaId;
		private string AV12ObjectName;
		private string AV14PropName;
		private string AV15PropValue;
		private bool entryPointCalled;
		/// <summary>
		/// Set together by executePrivate: AV16Save decides whether the object is saved, and
		/// AV17SQLWasChanged decides whether the SQL sentence cache is refreshed first.
		/// </summary>
		private bool AV17SQLWasChanged;
		private bool AV16Save;
		private bool AV20SaveOK;
		private SdtGxKBModel AV8DesignModel;
		private SdtGxKBModel GXt_SdtGxKBModel1;
		private SdtGxKBObject GxKBObject;
		private SdtGxContext GxContext;
		private SdtGxQueryObject GxQueryObject;
		private SdtGxQuerySQLSentencePart GxQuerySQLSentencePart;
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow;
			}
		}
		protected override string IntegratedSecurityPermissionName
		{
			get
			{
				return "";
			}
		}
		public override void webExecute()
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// Creates the session cookie when it is missing or blank, so the Decrypt64 call below
			// always has a cookie value to read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The request parameters are read only when nGotPars is zero. When the first parameter
			// is "viewer", the object name, property name and value are not read from the request.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV19MetaId = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV12ObjectName = GetNextPar( );
						AV14PropName = GetNextPar( );
						AV15PropValue = GetNextPar( );
					}
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// A standalone instance owns a new context and loads its data stores, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public asetquerypropertyajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// An instance that shares the caller's context sets IsMain to false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public asetquerypropertyajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_ObjectName ,
							 string aP2_PropName ,
							 string aP3_PropValue )
		{
			this.AV19MetaId = aP0_MetaId;
			this.AV12ObjectName = aP1_ObjectName;
			this.AV14PropName = aP2_PropName;
			this.AV15PropValue = aP3_PropValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the arguments into a fresh instance whose context takes the caller's submit
		/// settings, then queues it on the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   string aP1_ObjectName ,
								   string aP2_PropName ,
								   string aP3_PropValue )
		{
			asetquerypropertyajax objasetquerypropertyajax;
			objasetquerypropertyajax = new asetquerypropertyajax();
			objasetquerypropertyajax.AV19MetaId = aP0_MetaId;
			objasetquerypropertyajax.AV12ObjectName = aP1_ObjectName;
			objasetquerypropertyajax.AV14PropName = aP2_PropName;
			objasetquerypropertyajax.AV15PropValue = aP3_PropValue;
			objasetquerypropertyajax.context.SetSubmitInitialConfig(context);
			objasetquerypropertyajax.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objasetquerypropertyajax);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((asetquerypropertyajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and then rethrown, so it still reaches the thread pool.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new getgxcontext(context ).execute( out  GxContext) ;
			// The model goes through the temporary GXt_SdtGxKBModel1 because getdesignmodel
			// returns it as an out parameter.
			GXt_SdtGxKBModel1 = AV8DesignModel;
			new getdesignmodel(context ).execute(  AV19MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
			AV8DesignModel = GXt_SdtGxKBModel1;
			GxKBObject = AV8DesignModel.getbytypename("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", AV12ObjectName);
			if ( ( StringUtil.StrCmp(AV14PropName, "Name") == 0 ) || ( StringUtil.StrCmp(AV14PropName, "Description") == 0 ) || ( StringUtil.StrCmp(AV14PropName, "Folder") == 0 ) )
			{
				// The property is identified by the message text of its domain description, not by
				// the raw name in AV14PropName.
				new setkbobjectproperty(context ).execute(  AV19MetaId,  "926a06b9-3417-4ab4-9f8c-09c2f626bb1c",  AV12ObjectName,  context.GetMessage( gxdomainqueryproperties.getDescription(context,(String)AV14PropName), ""),  AV15PropValue) ;
			}
			else
			{
				GxQueryObject = GxQueryObject.fromgxkbobject(GxKBObject);
				if ( StringUtil.StrCmp(AV14PropName, "MaxRows") == 0 )
				{
					GxQueryObject.gxTpr_Structure.gxTpr_Maxrows = AV15PropValue;
					AV17SQLWasChanged = true;
					AV16Save = true;
				}
				else if ( StringUtil.StrCmp(AV14PropName, "RemoveDuplicates") == 0 )
				{
					// Only the exact string "True" sets the flag; "true" or "1" both store false.
					GxQueryObject.gxTpr_Structure.gxTpr_Removeduplicates = (StringUtil.StrCmp(AV15PropValue, "True")==0 ? 1 : 0)==1;
					AV16Save = true;
					AV17SQLWasChanged = true;
				}
				else
				{
					AV16Save = false;
					AV17SQLWasChanged = false;
				}
				// For example, with PropName "MaxRows" and PropValue "50", the row limit becomes
				// "50", the SQL sentence cache is rebuilt, and the object is then saved.
				if ( AV16Save )
				{
					if ( AV17SQLWasChanged )
					{
						GxQuerySQLSentencePart = GxQueryObject.gxTpr_Sqlsentence;
						GxQuerySQLSentencePart.updatequerysqlsentencecache();
					}
					AV20SaveOK = GxKBObject.save();
				}
			}
			// When a redirect location was set while the method ran, the code redirects to it and
			// clears it so it is not used again.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// In the web path, webExecute calls cleanup again after this method returns.
			cleanup();
		}

		public void cleanup( )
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
			// Resets the key, the first parameter and the error code, and builds fresh model,
			// object and query instances bound to the current context.
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext(context);
			AV8DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			GxKBObject = new SdtGxKBObject(context);
			GxQueryObject = new SdtGxQueryObject(context);
			GxQuerySQLSentencePart = new SdtGxQuerySQLSentencePart(context);
			context.Gx_err = 0;
		}

	}

}
