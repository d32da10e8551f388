/*
 * Checks whether a proposed repository name may be used, and returns a validity flag and a list of
 * errors. executePrivate clears the error list, treats the name as valid, and asks
 * existsrepository whether the name is already taken. If it is, the name is marked invalid and
 * makegxqueryerrors1 builds the error entries from code 4000 and the name. execute hands both
 * results back through out parameters, while executeUdp returns the error list and passes the flag
 * out.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class validaterepositoryname : GXProcedure
	{
		private string AV12NewName ;
		private bool AV11IsValid ;
		private bool aP1_IsValid ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV10GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		public validaterepositoryname( )
		{
			context = (IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public validaterepositoryname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_NewName ,
							 out bool aP1_IsValid ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV12NewName = aP0_NewName;
			this.AV11IsValid = false ;
			this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_IsValid=this.AV11IsValid;
			aP2_GXqueryErrors=this.AV10GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_NewName ,
										 out bool aP1_IsValid )
		{
			execute(aP0_NewName, out aP1_IsValid, out aP2_GXqueryErrors);
			return AV10GXqueryErrors ;
		}

		public void executeSubmit( string aP0_NewName ,
								   out bool aP1_IsValid ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			validaterepositoryname objvalidaterepositoryname;
			objvalidaterepositoryname = new validaterepositoryname();
			objvalidaterepositoryname.AV12NewName = aP0_NewName;
			objvalidaterepositoryname.AV11IsValid = false ;
			objvalidaterepositoryname.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objvalidaterepositoryname.context.SetSubmitInitialConfig(context);
			objvalidaterepositoryname.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objvalidaterepositoryname);
			aP1_IsValid=this.AV11IsValid;
			aP2_GXqueryErrors=this.AV10GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validaterepositoryname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Clearing here keeps errors from an earlier run of the same instance out of this
			// result.
			AV10GXqueryErrors.Clear();
			// Valid is the default, so any name that existsrepository does not report as present
			// passes with an empty error list.
			AV11IsValid = true;
			if ( new existsrepository(context ).executeUdp(  AV12NewName) )
			{
				AV11IsValid = false;
				GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
				// makegxqueryerrors1 fills the out argument, and that collection replaces the
				// list, so the result holds exactly the entries it returns.
				new makegxqueryerrors1(context ).execute(  4000,  AV12NewName, out  GXt_objcol_SdtGXqueryError1) ;
				AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every executePrivate path; connections close only for an instance
		/// that built its own context.
		/// </summary>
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
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
