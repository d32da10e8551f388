/*
 * Checks whether a component code has the identifiers it needs and reports the answer as a
 * boolean. For "bld" a project name is required. For "det" and "out", either a project name or a
 * build id is enough. For any other code the result stays false. execute, executeUdp and
 * executeSubmit all reset the flag to false before running executePrivate, because initialize does
 * not touch it. executePrivate then decides the flag and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class validatecispecificnavigation : GXProcedure
	{
		/// <summary>
		/// The constructor that owns its context sets IsMain so that cleanup closes that context's
		/// connections.
		/// </summary>
		public validatecispecificnavigation( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Reuses the caller's context and sets IsMain to false, so its connections stay open.
		/// </summary>
		public validatecispecificnavigation( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Component ,
							 string aP1_ProjectName ,
							 string aP2_BuildId ,
							 out bool aP3_isOK )
		{
			this.AV9Component = aP0_Component;
			this.AV10ProjectName = aP1_ProjectName;
			this.AV8BuildId = aP2_BuildId;
			this.AV11isOK = false ;
			initialize();
			executePrivate();
			aP3_isOK=this.AV11isOK;
		}

		public bool executeUdp( string aP0_Component ,
								string aP1_ProjectName ,
								string aP2_BuildId )
		{
			execute(aP0_Component, aP1_ProjectName, aP2_BuildId, out aP3_isOK);
			return AV11isOK ;
		}

		public void executeSubmit( string aP0_Component ,
								   string aP1_ProjectName ,
								   string aP2_BuildId ,
								   out bool aP3_isOK )
		{
			validatecispecificnavigation objvalidatecispecificnavigation;
			objvalidatecispecificnavigation = new validatecispecificnavigation();
			objvalidatecispecificnavigation.AV9Component = aP0_Component;
			objvalidatecispecificnavigation.AV10ProjectName = aP1_ProjectName;
			objvalidatecispecificnavigation.AV8BuildId = aP2_BuildId;
			objvalidatecispecificnavigation.AV11isOK = false ;
			objvalidatecispecificnavigation.context.SetSubmitInitialConfig(context);
			objvalidatecispecificnavigation.initialize();
			Submit( executePrivateCatch,objvalidatecispecificnavigation);
			aP3_isOK=this.AV11isOK;
		}

		/// <summary>
		/// Writes the submitted instance's exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((validatecispecificnavigation)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The component is matched with StrCmp against the three known codes; no other code
			// changes AV11isOK.
			if ( StringUtil.StrCmp(AV9Component, "bld") == 0 )
			{
				// A "bld" component passes only with a project name: "Alpha" gives true, while ""
				// or "   " give false even if a build id is present.
				AV11isOK =  ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ProjectName)) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV9Component, "det") == 0 || StringUtil.StrCmp(AV9Component, "out") == 0 )
				{
					// For "det" or "out", either value is enough. For example, ProjectName "" with
					// BuildId "42" gives true, and both blank gives false.
					AV11isOK =  ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ProjectName)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV8BuildId)) ;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Does nothing, so the false result set by the callers is what remains for any unmatched
		/// component.
		/// </summary>
		public override void initialize( )
		{
		}

		private string AV9Component ;
		private string AV10ProjectName ;
		private string AV8BuildId ;
		private bool AV11isOK ;
		private bool aP3_isOK ;
	}

}
