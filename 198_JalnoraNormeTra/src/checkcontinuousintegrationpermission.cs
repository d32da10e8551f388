/*
 * Decides whether the current GAM user may perform a named continuous-integration action on a
 * knowledge base. execute stores the inputs, resets the answer to false, allocates working objects
 * in initialize and runs executePrivate. executePrivate reads the signed-in user from the GAM
 * session and maps the action name to one permission, which it checks through
 * gamuserhaspermissionweb using the user's authentication type and name. executeUdp returns the
 * same flag so callers such as editpipeline can use it inside an expression.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Procedure;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Procedure checkcontinuousintegrationpermission
	/// </summary>
	public class checkcontinuousintegrationpermission : GXProcedure
	{
		/// <summary>
		/// Top-level entry: builds its own context and loads the data stores, so IsMain is true and
		/// cleanup closes that context's connections.
		/// </summary>
		public checkcontinuousintegrationpermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context; IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public checkcontinuousintegrationpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_KnowlegeBaseName ,
                           string aP1_Permission ,
                           out bool aP2_isOK )
		{
			this.AV15KnowlegeBaseName = aP0_KnowlegeBaseName;
			this.AV16Permission = aP1_Permission;
			// Starts as false, so a permission name that matches no branch in executePrivate
			// yields a denial.
			this.AV14isOK = false ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV14isOK;
		}

		public bool executeUdp( string aP0_KnowlegeBaseName ,
                              string aP1_Permission )
		{
			execute(aP0_KnowlegeBaseName, aP1_Permission, out aP2_isOK);
			return AV14isOK ;
		}

		/// <summary>
		/// Runs the check on a fresh instance through Submit, after copying the inputs and the
		/// caller's submit configuration to it.
		/// </summary>
		public void executeSubmit( string aP0_KnowlegeBaseName ,
                                 string aP1_Permission ,
                                 out bool aP2_isOK )
		{
			checkcontinuousintegrationpermission objcheckcontinuousintegrationpermission;
			objcheckcontinuousintegrationpermission = new checkcontinuousintegrationpermission();
			objcheckcontinuousintegrationpermission.AV15KnowlegeBaseName = aP0_KnowlegeBaseName;
			objcheckcontinuousintegrationpermission.AV16Permission = aP1_Permission;
			objcheckcontinuousintegrationpermission.AV14isOK = false ;
			objcheckcontinuousintegrationpermission.context.SetSubmitInitialConfig(context);
			objcheckcontinuousintegrationpermission.initialize();
			Submit( executePrivateCatch,objcheckcontinuousintegrationpermission);
			aP2_isOK=this.AV14isOK;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((checkcontinuousintegrationpermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure to the event log under a fixed source label, then rethrows so
				// the caller still sees the exception.
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGxContext1 = GxContext;
			new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// The user comes from the current GAM session; its authentication type name and user
			// name identify it to gamuserhaspermissionweb.
			AV11GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV10GAMError) ;
			AV12GAMUser = AV11GAMSession.gxTpr_User;
			// Creating or deleting a CI project needs ManageSecurity on the named knowledge base.
			if ( ( StringUtil.StrCmp(AV16Permission, "CreateCIProject") == 0 ) || ( StringUtil.StrCmp(AV16Permission, "DeleteCIProject") == 0 ) )
			{
				new Jalnora.NormeTra.gamuserhaspermissionweb(context ).execute(  AV12GAMUser.gxTpr_Authenticationtypename,  AV12GAMUser.gxTpr_Name,  AV15KnowlegeBaseName,  "ManageSecurity", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
			}
			else
			{
				// Modifying or building a project needs Commit on the knowledge base.
				if ( ( StringUtil.StrCmp(AV16Permission, "ModifyProject") == 0 ) || ( StringUtil.StrCmp(AV16Permission, "BuildCIProject") == 0 ) )
				{
					new Jalnora.NormeTra.gamuserhaspermissionweb(context ).execute(  AV12GAMUser.gxTpr_Authenticationtypename,  AV12GAMUser.gxTpr_Name,  AV15KnowlegeBaseName,  "Commit", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
				}
				else
				{
					// ManageCI is checked as ManageSecurity against the fixed resource
					// "Gx:Server", so the passed knowledge base name plays no part here.
					if ( StringUtil.StrCmp(AV16Permission, "ManageCI") == 0 )
					{
						new Jalnora.NormeTra.gamuserhaspermissionweb(context ).execute(  AV12GAMUser.gxTpr_Authenticationtypename,  AV12GAMUser.gxTpr_Name,  "Gx:Server",  "ManageSecurity", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
					}
					else
					{
						// Viewing or opening a project needs View; any other name leaves isOK
						// false. The error text and code from the check are not passed back to the
						// caller.
						if ( ( StringUtil.StrCmp(AV16Permission, "ViewProject") == 0 ) || ( StringUtil.StrCmp(AV16Permission, "OpenKBProject") == 0 ) )
						{
							new Jalnora.NormeTra.gamuserhaspermissionweb(context ).execute(  AV12GAMUser.gxTpr_Authenticationtypename,  AV12GAMUser.gxTpr_Name,  AV15KnowlegeBaseName,  "View", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
						}
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// CloseOpenCursors does nothing because no cursors are opened; connections are closed
			// only by a top-level instance.
			CloseOpenCursors();			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GxContext = new Jalnora.NormeTra.SdtGxContext(context);
			GXt_SdtGxContext1 = new Jalnora.NormeTra.SdtGxContext(context);
			AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV11GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV12GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV9errorText = "";
		}

		private short AV8errorCode ;
		private string AV15KnowlegeBaseName ;
		private string AV16Permission ;
		private string AV9errorText ;
		private bool AV14isOK ;
		private bool aP2_isOK ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMSession AV11GAMSession ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV12GAMUser ;
		private Jalnora.NormeTra.SdtGxContext GxContext ;
		private Jalnora.NormeTra.SdtGxContext GXt_SdtGxContext1 ;
	}

}
