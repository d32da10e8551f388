/*
 * Changes only the current version id inside the UI context kept in the web session under
 * "Context". The stored XML is read into a UI context object, its version id is overwritten with
 * the argument, and the object is written back under the same key, so its other fields keep their
 * values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class contextsetcurrentversionid : GXProcedure
	{
		public contextsetcurrentversionid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup does not close the caller's
		/// connections.
		/// </summary>
		public contextsetcurrentversionid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_VersionId )
		{
			this.AV13VersionId = aP0_VersionId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the version id into a fresh instance and runs it through Submit; there is no
		/// output to return.
		/// </summary>
		public void executeSubmit( long aP0_VersionId )
		{
			contextsetcurrentversionid objcontextsetcurrentversionid;
			objcontextsetcurrentversionid = new contextsetcurrentversionid();
			objcontextsetcurrentversionid.AV13VersionId = aP0_VersionId;
			objcontextsetcurrentversionid.context.SetSubmitInitialConfig(context);
			objcontextsetcurrentversionid.initialize();
			Submit( executePrivateCatch,objcontextsetcurrentversionid);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((contextsetcurrentversionid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Deserializing first is what keeps the KB location, name and user fields; writing a
			// new object instead would replace them with defaults.
			AV11PrevContext.FromXml(AV8Session.Get("Context"), null, "", "");
			AV11PrevContext.gxTpr_Currentversionid = AV13VersionId;
			AV8Session.Set("Context", AV11PrevContext.ToXml(false, true, "", ""));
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
			AV8Session = context.GetSession();
		}

		private long AV13VersionId ;
		private GeneXus.Http.IGxSession AV8Session ;
		private SdtUIContext AV11PrevContext ;
	}

}
