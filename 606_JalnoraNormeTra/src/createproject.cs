/*
 * Creates a project on behalf of whoever is signed in. executePrivate first asks
 * getcurrentuserguid for the current user's GUID. It then hands that GUID, the project name and
 * the template to createprojectinternal, and the out value from that call becomes the result given
 * to the caller. Integrated security is switched on for this procedure at the low level, through
 * the two overridden properties.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mock;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs.genexussecurity;

namespace Jalnora.NormeTra
{
	public class createproject : GXProcedure
	{
		/// <summary>
		/// Turns on the platform's integrated security checks for this procedure, at the level
		/// given by the property below.
		/// </summary>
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

		/// <summary>
		/// Standalone use: creates and owns a context, so cleanup closes its connections.
		/// </summary>
		public createproject( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Runs inside a caller's context; cleanup leaves those connections open.
		/// </summary>
		public createproject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_TeamId ,
							string aP1_ProjectName ,
							string aP2_Template ,
							out SdtCreateProjectResult aP3_CreateProjectResult )
		{
			this.AV8TeamId = aP0_TeamId;
			this.AV9ProjectName = aP1_ProjectName;
			this.AV12Template = aP2_Template;
			this.AV10CreateProjectResult = new SdtCreateProjectResult(context);
			initialize();
			executePrivate();
			aP3_CreateProjectResult=this.AV10CreateProjectResult;
		}

		public SdtCreateProjectResult executeUdp( string aP0_TeamId ,
												 string aP1_ProjectName ,
												 string aP2_Template )
		{
			execute(aP0_TeamId, aP1_ProjectName, aP2_Template, out aP3_CreateProjectResult);
			return AV10CreateProjectResult ;
		}

		/// <summary>
		/// Copies the inputs onto a fresh instance whose context is set up from this one, then runs
		/// that instance's work through Submit.
		/// </summary>
		public void executeSubmit( string aP0_TeamId ,
								  string aP1_ProjectName ,
								  string aP2_Template ,
								  out SdtCreateProjectResult aP3_CreateProjectResult )
		{
			createproject objcreateproject;
			objcreateproject = new createproject();
			objcreateproject.AV8TeamId = aP0_TeamId;
			objcreateproject.AV9ProjectName = aP1_ProjectName;
			objcreateproject.AV12Template = aP2_Template;
			objcreateproject.AV10CreateProjectResult = new SdtCreateProjectResult(context);
			objcreateproject.context.SetSubmitInitialConfig(context);
			objcreateproject.initialize();
			Submit( executePrivateCatch,objcreateproject);
			aP3_CreateProjectResult=this.AV10CreateProjectResult;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((createproject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The GUID travels through the GXt_guid1 temporary because it is passed as an out
			// argument.
			GXt_guid1 = AV11UserGUID;
			new getcurrentuserguid(context ).execute( out  GXt_guid1) ;
			AV11UserGUID = GXt_guid1;
			// The result object built in execute and initialize is replaced by the one that
			// createprojectinternal returns.
			new createprojectinternal(context ).execute(  AV11UserGUID,  AV9ProjectName,  AV12Template, out  AV10CreateProjectResult) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the result and both GUIDs to empty, so no value from an earlier run carries over.
		/// </summary>
		public override void initialize( )
		{
			AV10CreateProjectResult = new SdtCreateProjectResult(context);
			AV11UserGUID = Guid.Empty;
			GXt_guid1 = Guid.Empty;
		}

		private string AV8TeamId ;
		private string AV12Template ;
		private string AV9ProjectName ;
		private Guid AV11UserGUID ;
		private Guid GXt_guid1 ;
		private SdtCreateProjectResult aP3_CreateProjectResult ;
		private SdtCreateProjectResult AV10CreateProjectResult ;
	}

}
