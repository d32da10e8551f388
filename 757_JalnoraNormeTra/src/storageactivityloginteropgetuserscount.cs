/*
 * Returns the number of active users for a named knowledge-base catalog. It passes the name to
 * activityloggetactiveuserscountbyid and hands back that call's short result. It keeps no state
 * beyond the name and the count, so initialize has nothing to reset. execute, executeUdp and
 * executeSubmit differ only in how the call is run and how the count is returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class storageactivityloginteropgetuserscount : GXProcedure
	{
		/// <summary>
		/// Standalone: owns a new context and, being main, closes its connections in cleanup.
		/// </summary>
		public storageactivityloginteropgetuserscount( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested: runs on the caller's context and leaves the connections to the caller.
		/// </summary>
		public storageactivityloginteropgetuserscount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GXS_KBCatalogName ,
		                     out short aP1_userscount )
		{
			this.AV8GXS_KBCatalogName = aP0_GXS_KBCatalogName;
			// The count starts at 0 and is then overwritten by the delegated call.
			this.AV9userscount = 0 ;
			initialize();
			executePrivate();
			aP1_userscount=this.AV9userscount;
		}

		public short executeUdp( string aP0_GXS_KBCatalogName )
		{
			// The count is returned directly; the aP1_userscount field only receives the out
			// value.
			execute(aP0_GXS_KBCatalogName, out aP1_userscount);
			return AV9userscount ;
		}

		public void executeSubmit( string aP0_GXS_KBCatalogName ,
		                           out short aP1_userscount )
		{
			storageactivityloginteropgetuserscount objstorageactivityloginteropgetuserscount;
			objstorageactivityloginteropgetuserscount = new storageactivityloginteropgetuserscount();
			objstorageactivityloginteropgetuserscount.AV8GXS_KBCatalogName = aP0_GXS_KBCatalogName;
			objstorageactivityloginteropgetuserscount.AV9userscount = 0 ;
			objstorageactivityloginteropgetuserscount.context.SetSubmitInitialConfig(context);
			objstorageactivityloginteropgetuserscount.initialize();
			Submit( executePrivateCatch,objstorageactivityloginteropgetuserscount);
			aP1_userscount=this.AV9userscount;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((storageactivityloginteropgetuserscount)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* User Code */
			new activityloggetactiveuserscountbyid(context ).execute(  AV8GXS_KBCatalogName, out  AV9userscount) ;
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
		}

		private short AV9userscount ;
		private string AV8GXS_KBCatalogName ;
		private short aP1_userscount ;
	}

}
