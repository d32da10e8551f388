/*
 * Looks up one property of the application registered as "Gx:Server" in the GAM repository and
 * returns its value. The repository is obtained first through gamsetrepositoryserver. The
 * application is then loaded by the id that gamgetapplicationidbyname resolves for that name, and
 * its property list is scanned for an id matching the requested name. The match ignores case and
 * surrounding spaces and stops at the first hit. The error and error-code outputs keep the empty
 * string and zero set before the lookup.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra {
	public class gamgetserverproperty : GXProcedure {
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public gamgetserverproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public gamgetserverproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_PropName ,
							out string aP1_PropValue ,
							out bool aP2_isOK ,
							out string aP3_Error ,
							out short aP4_ErrorCode )
		{
			// All outputs are reset before the run, so a property that is not found gives an empty
			// value and isOK false.
			this.AV14PropName = aP0_PropName;
			this.AV15PropValue = "" ;
			this.AV13isOK = false ;
			this.AV8Error = "" ;
			this.AV16ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP1_PropValue=this.AV15PropValue;
			aP2_isOK=this.AV13isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV16ErrorCode;
		}

		public short executeUdp( string aP0_PropName ,
								out string aP1_PropValue ,
								out bool aP2_isOK ,
								out string aP3_Error )
		{
			// Returns the error code as the function value, while the other results still come
			// back through out parameters.
			execute(aP0_PropName, out aP1_PropValue, out aP2_isOK, out aP3_Error, out aP4_ErrorCode);
			return AV16ErrorCode ;
		}

		public void executeSubmit( string aP0_PropName ,
								   out string aP1_PropValue ,
								   out bool aP2_isOK ,
								   out string aP3_Error ,
								   out short aP4_ErrorCode )
		{
			gamgetserverproperty objgamgetserverproperty;
			objgamgetserverproperty = new gamgetserverproperty();
			// The inputs and defaults are set on the new instance that Submit runs; the out
			// parameters below are copied from this instance's fields.
			objgamgetserverproperty.AV14PropName = aP0_PropName;
			objgamgetserverproperty.AV15PropValue = "" ;
			objgamgetserverproperty.AV13isOK = false ;
			objgamgetserverproperty.AV8Error = "" ;
			objgamgetserverproperty.AV16ErrorCode = 0 ;
			objgamgetserverproperty.context.SetSubmitInitialConfig(context);
			objgamgetserverproperty.initialize();
			Submit( executePrivateCatch,objgamgetserverproperty);
			aP1_PropValue=this.AV15PropValue;
			aP2_isOK=this.AV13isOK;
			aP3_Error=this.AV8Error;
			aP4_ErrorCode=this.AV16ErrorCode;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetserverproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The repository is passed through a temporary field because it is an out argument,
			// and the result is then stored back.
			this.GXt_SdtGAMRepository1 = AV17GAMRepository;
			new Jalnora.NormeTra.gamsetrepositoryserver(context).execute( out  this.GXt_SdtGAMRepository1) ;
			AV17GAMRepository = this.GXt_SdtGAMRepository1;
			AV15PropValue = "" ;
			AV9GAMApplication.load( new Jalnora.NormeTra.gamgetapplicationidbyname(context).executeUdp( "Gx:Server"));
			AV11GAMProperties = AV9GAMApplication.gxTpr_Properties;
			AV13isOK = false;
			// Collection indexes are 1-based, so the loop runs from 1 to Count inclusive; an empty
			// property list leaves isOK false.
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV11GAMProperties.Count )
			{
				AV12GAMProperty = ((GeneXus.Programs.genexussecurity.SdtGAMProperty)AV11GAMProperties.Item(AV18GXV1));
				// Example: a request for " Timeout " matches a property id of "TIMEOUT", because
				// both sides are trimmed and lowercased before they are compared.
				if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV12GAMProperty.gxTpr_Id)), StringUtil.Lower( StringUtil.Trim( AV14PropName))) == 0 )
				{
					AV15PropValue = AV12GAMProperty.gxTpr_Value;
					AV13isOK = true;
					// The first matching property wins, and later ones with the same normalized id
					// are ignored.
					if (true) break;
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context.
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
		/// Creates new GAM objects for each run, so executePrivate starts from empty application
		/// and property data.
		/// </summary>
		public override void initialize( )
		{
			AV15PropValue = "" ;
			AV8Error = "" ;
			AV17GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV9GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV11GAMProperties = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMProperty>( context, "GeneXus.Programs.genexussecurity.SdtGAMProperty", "Jalnora.NormeTra");
			AV12GAMProperty = new GeneXus.Programs.genexussecurity.SdtGAMProperty(context);
		}

		private short AV16ErrorCode ;
		private int AV18GXV1 ;
		private string AV14PropName ;
		private string AV8Error ;
		private bool AV13isOK ;
		private string AV15PropValue ;
		private string aP1_PropValue ;
		private bool aP2_isOK ;
		private string aP3_Error ;
		private short aP4_ErrorCode ;
		private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMProperty> AV11GAMProperties ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV9GAMApplication ;
		private GeneXus.Programs.genexussecurity.SdtGAMProperty AV12GAMProperty ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV17GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
	}

}
