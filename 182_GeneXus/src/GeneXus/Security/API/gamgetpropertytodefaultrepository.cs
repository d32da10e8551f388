/*
 * Reads the general security settings through gamgetgamgeneralsetting and returns their default
 * repository value, with a flag that is true only when that value is non-blank once trailing
 * spaces are trimmed. execute resets both outputs, builds the settings object in initialize, then
 * runs ExecutePrivate, which ends in cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetpropertytodefaultrepository : GXProcedure
	{
		private string AV8RepositoryGUID ;
		private bool AV9isOK ;
		private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
		private string aP0_RepositoryGUID ;
		private bool aP1_isOK ;

		/// <summary>
		/// Standalone use: this object owns a fresh context, so IsMain is true and cleanup closes
		/// its connections.
		/// </summary>
		public gamgetpropertytodefaultrepository( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: the caller's context is shared, and cleanup leaves its connections open.
		/// </summary>
		public gamgetpropertytodefaultrepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_RepositoryGUID ,
							 out bool aP1_isOK )
		{
			this.AV8RepositoryGUID = "" ;
			this.AV9isOK = false ;
			initialize();
			ExecutePrivate();
			aP0_RepositoryGUID=this.AV8RepositoryGUID;
			aP1_isOK=this.AV9isOK;
		}

		/// <summary>
		/// Returns the flag directly; the out value for isOK only lands in the aP1_isOK field.
		/// </summary>
		public bool executeUdp( out string aP0_RepositoryGUID )
		{
			execute(out aP0_RepositoryGUID, out aP1_isOK);
			return AV9isOK ;
		}

		public void executeSubmit( out string aP0_RepositoryGUID ,
								   out bool aP1_isOK )
		{
			this.AV8RepositoryGUID = "" ;
			this.AV9isOK = false ;
			SubmitImpl();
			aP0_RepositoryGUID=this.AV8RepositoryGUID;
			aP1_isOK=this.AV9isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV9isOK = false;
			new gamgetgamgeneralsetting(context ).execute( out  AV10GAMGeneralSettingSDT) ;
			// A value made only of spaces counts as empty, so the GUID stays "" from initialize
			// and isOK stays false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMGeneralSettingSDT.gxTpr_Defaultrepository)) )
			{
				AV8RepositoryGUID = AV10GAMGeneralSettingSDT.gxTpr_Defaultrepository;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8RepositoryGUID)) )
				{
					AV9isOK = true;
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
			AV8RepositoryGUID = "";
			AV10GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
		}

	}

}
