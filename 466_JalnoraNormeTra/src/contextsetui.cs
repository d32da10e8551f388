/*
 * Merges a caller's UI context with the one already in the web session and stores the result under
 * "Context". User identity comes from the stored context when that has a session id, and otherwise
 * from the current GAM session. The KB location and name come from the caller unless blank, in
 * which case the stored values are kept; the marker "#CLOSE#" clears both. The caller's object is
 * changed in place and handed back through the ref parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs.genexussecurity;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class contextsetui : GXProcedure
	{
		public contextsetui( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context, as knowledgebaseopen does when it calls this procedure;
		/// IsMain false leaves connections open.
		/// </summary>
		public contextsetui( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtUIContext aP0_UIContext )
		{
			this.AV9UIContext = aP0_UIContext;
			initialize();
			executePrivate();
			aP0_UIContext=this.AV9UIContext;
		}

		/// <summary>
		/// Runs execute on the aP0_UIContext field and returns the merged context.
		/// </summary>
		public SdtUIContext executeUdp( )
		{
			execute(ref aP0_UIContext);
			return AV9UIContext ;
		}

		public void executeSubmit( ref SdtUIContext aP0_UIContext )
		{
			contextsetui objcontextsetui;
			objcontextsetui = new contextsetui();
			objcontextsetui.AV9UIContext = aP0_UIContext;
			objcontextsetui.context.SetSubmitInitialConfig(context);
			objcontextsetui.initialize();
			Submit( executePrivateCatch,objcontextsetui);
			aP0_UIContext=this.AV9UIContext;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((contextsetui)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11PrevContext.FromXml(AV13WebSession.Get("Context"), null, "", "");
			// A non-blank stored session id means identity was already set, so session id, user id
			// and user name are reused rather than fetched again.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11PrevContext.gxTpr_Sessionid)) )
			{
				AV9UIContext.gxTpr_Sessionid = AV11PrevContext.gxTpr_Sessionid;
				AV9UIContext.gxTpr_Userid = AV11PrevContext.gxTpr_Userid;
				AV9UIContext.gxTpr_Username = AV11PrevContext.gxTpr_Username;
			}
			else
			{
				// With no stored identity, the GAM session's token becomes the session id and its
				// user's GUID and name become the user id and name.
				AV17GAMSession = new SdtGAMSession(context).get(out AV16GAMError);
				AV9UIContext.gxTpr_Sessionid = AV17GAMSession.gxTpr_Token;
				AV9UIContext.gxTpr_Userid = AV17GAMSession.gxTpr_User.gxTpr_Guid;
				AV9UIContext.gxTpr_Username = AV17GAMSession.gxTpr_User.gxTpr_Name;
			}
			// An exact match on "#CLOSE#" empties both location and name, so contextget later
			// finds a blank location and reports no KB selected.
			if ( StringUtil.StrCmp(AV9UIContext.gxTpr_Currentkblocation, "#CLOSE#") == 0 )
			{
				AV14KBLocation = "";
				AV15KBAlias = "";
				AV9UIContext.gxTpr_Currentkblocation = AV14KBLocation;
				AV9UIContext.gxTpr_Currentkbname = AV15KBAlias;
			}
			else
			{
				// Location and name fall back separately: a caller that passes only a name keeps
				// the stored location with the new name.
				if ( ! (! string.IsNullOrEmpty(StringUtil.RTrim( AV9UIContext.gxTpr_Currentkblocation))) )
				{
					AV9UIContext.gxTpr_Currentkblocation = AV11PrevContext.gxTpr_Currentkblocation;
				}
				if ( ! (! string.IsNullOrEmpty(StringUtil.RTrim( AV9UIContext.gxTpr_Currentkbname))) )
				{
					AV9UIContext.gxTpr_Currentkbname = AV11PrevContext.gxTpr_Currentkbname;
				}
			}
			// Writing back the merged object means the next contextget, contextsetui or version
			// change reads these values.
			AV13WebSession.Set("Context", AV9UIContext.ToXml(false, true, "", ""));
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

		public override void initialize( )
		{
			AV11PrevContext = new SdtUIContext(context);
			AV13WebSession = context.GetSession();
			AV17GAMSession = new SdtGAMSession(context);
			AV16GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV14KBLocation = "";
			AV15KBAlias = "";
		}

		private GeneXus.Http.IGxSession AV13WebSession ;
		private SdtUIContext aP0_UIContext ;
		private GXExternalCollection<SdtGAMError> AV16GAMError ;
		private SdtUIContext AV9UIContext ;
		private SdtUIContext AV11PrevContext ;
		private SdtGAMSession AV17GAMSession ;
		private string AV14KBLocation ;
		private string AV15KBAlias ;
	}

}
