/*
 * Finds a GAM application by name, ignoring letter case, and returns it fully loaded together with
 * a found flag. executePrivate asks the GAM repository for the applications that match a name
 * filter. It then scans the result for an exact case-insensitive name match and loads that
 * application by its Id. Each entry point sets the inputs, runs initialize, executes, and then
 * copies the fields to the out parameters.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace Jalnora.NormeTra {
	public class trygetgamapplicationbyname : GXProcedure
	{
		/// <summary>
		/// Owns its context, so IsMain makes cleanup close the connections.
		/// </summary>
		public trygetgamapplicationbyname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}
		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public trygetgamapplicationbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( string aP0_Name ,
							 out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ,
							 out bool aP2_Found )
		{
			this.AV15Name = aP0_Name;
			this.AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context) ;
			this.AV9Found = false ;
			initialize();
			executePrivate();
			aP1_GAMApplication=this.AV10GAMApplication;
			aP2_Found=this.AV9Found;
		}

		public bool executeUdp( string aP0_Name ,
								out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication )
		{
			execute(aP0_Name, out aP1_GAMApplication, out aP2_Found);
			return AV9Found ;
		}

		/// <summary>
		/// Runs the search on a new instance through Submit; executePrivateCatch logs any failure
		/// and rethrows it.
		/// </summary>
		public void executeSubmit( string aP0_Name ,
								   out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ,
								   out bool aP2_Found )
		{
			trygetgamapplicationbyname objtrygetgamapplicationbyname;
			objtrygetgamapplicationbyname = new trygetgamapplicationbyname();
			objtrygetgamapplicationbyname.AV15Name = aP0_Name;
			objtrygetgamapplicationbyname.AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context) ;
			objtrygetgamapplicationbyname.AV9Found = false ;
			objtrygetgamapplicationbyname.context.SetSubmitInitialConfig(context);
			objtrygetgamapplicationbyname.initialize();
			Submit( executePrivateCatch,objtrygetgamapplicationbyname);
			aP1_GAMApplication=this.AV10GAMApplication;
			aP2_Found=this.AV9Found;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((trygetgamapplicationbyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
			AV8GAMApplicationFilter.gxTpr_Name = AV15Name;
			// Whatever the filter returns, each returned application is still compared by name
			// below before it counts as found.
			AV11GAMApplications = AV13GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV12GAMError);
			AV9Found = false;
			if ( AV11GAMApplications.Count > 0 )
			{
				AV16GXV1 = 1;
				// Collection indices start at 1, so the loop runs from 1 to Count inclusive.
				while ( AV16GXV1 <= AV11GAMApplications.Count )
				{
					// Each item is assigned to the out variable before the check. When nothing
					// matches, it therefore holds the last item examined, not reloaded, while the
					// found flag stays false.
					AV10GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV11GAMApplications.Item(AV16GXV1));
					// Both names are lowered before the comparison, so for the input "Backoffice"
					// an application named "backoffice" matches, while "Backoffice2" does not.
					if ( StringUtil.StrCmp(StringUtil.Lower( AV10GAMApplication.gxTpr_Name), StringUtil.Lower( AV15Name)) == 0 )
					{
						// Reloads the match by its Id to get the full application object; the
						// break then keeps the first match.
						AV10GAMApplication.load( AV10GAMApplication.gxTpr_Id);
						AV9Found = true;
						if (true) break;
					}
					AV16GXV1 = (int)(AV16GXV1+1);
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

		public override void initialize( )
		{
			AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
			AV11GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
			AV12GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private int AV16GXV1 ;
		private string AV15Name ;
		private bool AV9Found ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ;
		private bool aP2_Found ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV11GAMApplications ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV10GAMApplication ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository ;
	}

}
