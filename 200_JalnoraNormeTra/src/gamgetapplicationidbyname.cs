/*
 * Looks up the numeric id of a security-repository application from its name. Each entry point
 * stores the name and runs initialize and then executePrivate. executePrivate fetches the current
 * repository, asks it for applications matching a name filter, and scans the returned list for the
 * first whose name equals the input, ignoring case. The id stays 0 when no application matches.
 */
using System;
using GeneXus.Data.ADO;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using Microsoft.Data.SqlClient;
using Jayrock.Json;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
namespace Jalnora.NormeTra
{
	public class gamgetapplicationidbyname : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public gamgetapplicationidbyname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public gamgetapplicationidbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Name ,
				out short aP1_Id )
		{
			this.AV13Name = aP0_Name;
			this.AV12Id = 0 ;
			initialize();
			executePrivate();
			aP1_Id=this.AV12Id;
		}

		/// <summary>
		/// Returns the id directly; aP1_Id is only a field that takes execute's out value.
		/// </summary>
		public short executeUdp( string aP0_Name )
		{
			execute(aP0_Name, out aP1_Id);
			return AV12Id ;
		}

		/// <summary>
		/// Runs the lookup on a fresh instance whose context is configured from this one, handing
		/// it to Submit through executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_Name ,
				out short aP1_Id )
		{
			gamgetapplicationidbyname objgamgetapplicationidbyname;
			objgamgetapplicationidbyname = new gamgetapplicationidbyname();
			objgamgetapplicationidbyname.AV13Name = aP0_Name;
			objgamgetapplicationidbyname.AV12Id = 0 ;
			objgamgetapplicationidbyname.context.SetSubmitInitialConfig(context);
			objgamgetapplicationidbyname.initialize();
			Submit( executePrivateCatch,objgamgetapplicationidbyname);
			aP1_Id=this.AV12Id;
		}

		/// <summary>
		/// Logs any failure to the event log and rethrows it, so the exception still reaches the
		/// caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetapplicationidbyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
			AV8GAMApplicationFilter.gxTpr_Name = AV13Name;
			// The returned list is scanned below for an exact name match, ignoring case.
			AV9GAMApplications = AV11GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV10GAMError);
			if ( AV9GAMApplications.Count > 0 )
			{
				AV15GXV1 = 1;
				// Collection indexes start at 1, so the loop runs from 1 to Count inclusive.
				while ( AV15GXV1 <= AV9GAMApplications.Count )
				{
					AV14GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV9GAMApplications.Item(AV15GXV1));
					// Lowercases both sides, so a search for "gx:server" matches an application
					// named "Gx:Server"; the break keeps the first match.
					if ( ( StringUtil.StrCmp(StringUtil.Lower( AV14GAMApplication.gxTpr_Name), StringUtil.Lower( AV13Name)) == 0 ) )
					{
						AV12Id = (short)(AV14GAMApplication.gxTpr_Id);
						if (true) break;
					}
					AV15GXV1 = (int)(AV15GXV1+1);
				}
			}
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
		/// Creates empty objects before each run; executePrivate then replaces the repository with
		/// the one returned by get.
		/// </summary>
		public override void initialize( )
		{
			AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
			AV9GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
			AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV14GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
		}

		private short AV12Id ;
		private int AV15GXV1 ;
		private String AV13Name ;
		private short aP1_Id ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV9GAMApplications ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV14GAMApplication ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
	}

}
