/*
 * Looks up a GAM application by name in the current repository and reports whether it was found.
 * The repository's getapplications call narrows the list with a name filter. A loop then keeps
 * only an entry whose name equals the requested one ignoring case, reloads that application by its
 * Id and stops.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
	public class trygetgamapplicationbyname : GXProcedure
	{
		public trygetgamapplicationbyname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public trygetgamapplicationbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets AV9Found and supplies a fresh application object before initialize, which
		/// replaces that object again.
		/// </summary>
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

		/// <summary>
		/// Returns the found flag directly and passes the application through the out parameter, so
		/// callers can test the result in one expression.
		/// </summary>
		public bool executeUdp( string aP0_Name ,
								out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication )
		{
			execute(aP0_Name, out aP1_GAMApplication, out aP2_Found);
			return AV9Found ;
		}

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

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((trygetgamapplicationbyname)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
			AV8GAMApplicationFilter.gxTpr_Name = AV15Name;
			// Errors from the lookup are collected in AV12GAMError and are not inspected here.
			AV11GAMApplications = AV13GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV12GAMError);
			AV9Found = false;
			if ( AV11GAMApplications.Count > 0 )
			{
				AV16GXV1 = 1;
				// Collection items are 1-based, so the index runs from 1 to Count inclusive.
				while ( AV16GXV1 <= AV11GAMApplications.Count )
				{
					AV10GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV11GAMApplications.Item(AV16GXV1));
					// Both names are lowered before the comparison, so "Admin" and "admin" match.
					// Being in the filter result alone does not count as a match.
					if ( ( StringUtil.StrCmp(StringUtil.Lower( AV10GAMApplication.gxTpr_Name), StringUtil.Lower( AV15Name)) == 0 ) )
					{
						// The matching entry is reloaded by its own Id before it is handed back.
						AV10GAMApplication.load( AV10GAMApplication.gxTpr_Id);
						AV9Found = true;
						// The first equal name wins, and later entries with the same name are not
						// examined.
						if (true) break;
					}
					AV16GXV1 = (int)(AV16GXV1+1);
				}
			}
			// When nothing matches, AV10GAMApplication still holds the last entry examined, or the
			// fresh object if the list was empty. Only the found flag tells whether it is the
			// requested application.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Prepares new objects and collections, so every object field is set before executePrivate
		/// runs.
		/// </summary>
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
