/*
 * Looks up the numeric Id of a security application by its name. execute stores the name and
 * resets the Id to 0. executePrivate then asks the repository for applications that pass a name
 * filter and scans the results for one whose name equals the input, ignoring case. The first such
 * match sets the Id. If none matches, or the query returns nothing, the caller gets 0.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra {
	public class gamgetapplicationidbyname : GXProcedure
	{
		/// <summary>
		/// A standalone run owns its context, so cleanup closes its connections. The context
		/// constructor below shares the caller's context and leaves its connections open.
		/// </summary>
		public gamgetapplicationidbyname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public gamgetapplicationidbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Name ,
							 out short aP1_Id )
		{
			this.AV13Name = aP0_Name;
			// The Id is reset before each run, so a miss reports 0 rather than an Id left over
			// from an earlier call on the same instance.
			this.AV12Id = 0 ;
			initialize();
			executePrivate();
			aP1_Id=this.AV12Id;
		}

		public short executeUdp( string aP0_Name )
		{
			execute(aP0_Name, out aP1_Id);
			return AV12Id ;
		}

		public void executeSubmit( string aP0_Name ,
								   out short aP1_Id )
		{
			gamgetapplicationidbyname objgamgetapplicationidbyname;
			// The submitted path copies the name into a separate instance and runs it through
			// Submit and executePrivateCatch.
			objgamgetapplicationidbyname = new gamgetapplicationidbyname();
			objgamgetapplicationidbyname.AV13Name = aP0_Name;
			objgamgetapplicationidbyname.AV12Id = 0 ;
			objgamgetapplicationidbyname.context.SetSubmitInitialConfig(context);
			objgamgetapplicationidbyname.initialize();
			Submit( executePrivateCatch,objgamgetapplicationidbyname);
			aP1_Id=this.AV12Id;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetapplicationidbyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk",  e);
				throw;
			}
		}


		void executePrivate( )
		{
			// get() loads the repository object that getapplications is called on, replacing the
			// empty instance made in initialize.
			AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
			AV8GAMApplicationFilter.gxTpr_Name = AV13Name;
			AV9GAMApplications = AV11GAMRepository.getapplications(AV8GAMApplicationFilter, out AV10GAMError);
			// The results are checked again because only an exact, case-insensitive name match is
			// accepted. For the input "ADMIN", an application named "Admin" matches, while one
			// named "Admin2" does not.
			if ( AV9GAMApplications.Count > 0 )
			{
				AV15GXV1 = 1;
				// Item is indexed from 1 here, so the loop runs from 1 through Count inclusive.
				// break stops at the first match, so when names are duplicated the earliest result
				// wins.
				while ( AV15GXV1 <= AV9GAMApplications.Count )
				{
					AV14GAMApplication = (GeneXus.Programs.genexussecurity.SdtGAMApplication)AV9GAMApplications.Item(AV15GXV1);
					if ( StringUtil.StrCmp(StringUtil.Lower( AV14GAMApplication.gxTpr_Name), StringUtil.Lower( AV13Name)) == 0 )
					{
						// The Id is cast to short to fit the out parameter.
						AV12Id = (short)(AV14GAMApplication.gxTpr_Id);
						break;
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
		private string AV13Name ;
		private short aP1_Id ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV9GAMApplications ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV14GAMApplication ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
	}

}
