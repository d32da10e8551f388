/*
 * Loads a GAM user by GUID and returns that user's roles, each converted to a GAMObject, or
 * returns GXquery errors when the load or the role lookup fails. executePrivate first loads the
 * user. If the load succeeds, it asks for the roles together with any errors. With no errors, each
 * role goes through gamroletogamobject into the objects collection; otherwise the errors go
 * through gamerrorstogxqueryerrors. If the load fails, the user's own errors are converted the
 * same way. Because each entry point starts with fresh collections and executePrivate clears the
 * objects, at most one of the two outputs is filled in a run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Objects;
using GeneXus.Http.Client;
using System.Threading;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class getuserroles : GXProcedure
	{
		/// <summary>
		/// One-based loop index over the roles collection.
		/// </summary>
		private int AV26GXV1 ;
		/// <summary>
		/// GUID of the user to load; an entry point sets it before executePrivate reads it.
		/// </summary>
		private string AV19UserGUID ;
		private IGxCollection aP1_GAMObjects ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV10GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV18GAMObjects ;
		[ObjectCollection(ItemType=typeof( SdtGAMRole ))]
		private IGxCollection AV20GAMRoles ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV23GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGAMObject AV17GAMObject ;
		private SdtGAMRole AV22GAMRole ;
		private SdtGAMUser AV11GAMUser ;
		/// <summary>
		/// Builds its own context as the main instance, so cleanup closes its connections.
		/// </summary>
		public getuserroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public getuserroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 out IGxCollection aP1_GAMObjects ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV19UserGUID = aP0_UserGUID;
			this.AV18GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
			this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GAMObjects=this.AV18GAMObjects;
			aP2_GXqueryErrors=this.AV23GXqueryErrors;
		}

		/// <summary>
		/// Returns the errors collection as its value and the role objects through the out
		/// parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_UserGUID ,
										 out IGxCollection aP1_GAMObjects )
		{
			this.AV19UserGUID = aP0_UserGUID;
			this.AV18GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
			this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GAMObjects=this.AV18GAMObjects;
			aP2_GXqueryErrors=this.AV23GXqueryErrors;
			return AV23GXqueryErrors ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread in a new instance and returns without waiting
		/// for it.
		/// </summary>
		public void executeSubmit( string aP0_UserGUID ,
								   out IGxCollection aP1_GAMObjects ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			getuserroles objgetuserroles;
			objgetuserroles = new getuserroles();
			objgetuserroles.AV19UserGUID = aP0_UserGUID;
			objgetuserroles.AV18GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
			objgetuserroles.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetuserroles.context.SetSubmitInitialConfig(context);
			objgetuserroles.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetuserroles);
			aP1_GAMObjects=this.AV18GAMObjects;
			aP2_GXqueryErrors=this.AV23GXqueryErrors;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV18GAMObjects.Clear();
			// success() is checked right after the load to decide between the role path and the
			// error path.
			AV11GAMUser.load( AV19UserGUID);
			if ( AV11GAMUser.success() )
			{
				AV20GAMRoles = AV11GAMUser.getroles( out  AV10GAMErrors);
				// Roles are converted only when getroles reported no errors; if it reported any,
				// the roles it returned are not used.
				if ( AV10GAMErrors.Count == 0 )
				{
					AV26GXV1 = 1;
					while ( AV26GXV1 <= AV20GAMRoles.Count )
					{
						AV22GAMRole = ((SdtGAMRole)AV20GAMRoles.Item(AV26GXV1));
						AV17GAMObject = new SdtGAMObject(context);
						// For a user with two roles, this runs twice and adds two GAMObjects in
						// role order.
						new gamroletogamobject(context ).execute( AV22GAMRole, out  AV17GAMObject) ;
						AV18GAMObjects.Add(AV17GAMObject, 0);
						AV26GXV1 = (int)(AV26GXV1+1);
					}
				}
				else
				{
					GXt_objcol_SdtGXqueryError1 = AV23GXqueryErrors;
					// The converted errors replace AV23GXqueryErrors, and events are logged for
					// every code except 11, 2 and 7.
					new gamerrorstogxqueryerrors(context ).execute( AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
					AV23GXqueryErrors = GXt_objcol_SdtGXqueryError1;
				}
			}
			else
			{
				// When the load fails, the errors are read from the user object instead of from
				// getroles.
				AV10GAMErrors = AV11GAMUser.geterrors();
				GXt_objcol_SdtGXqueryError1 = AV23GXqueryErrors;
				new gamerrorstogxqueryerrors(context ).execute( AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
				AV23GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
			// Called last so that both the synchronous and the background runs release resources.
			cleanup();
		}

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

		/// <summary>
		/// Creates the user object and the empty role and error collections; the user object has to
		/// exist before executePrivate calls load on it.
		/// </summary>
		public override void initialize( )
		{
			AV11GAMUser = new SdtGAMUser(context);
			AV20GAMRoles = new GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
			AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV22GAMRole = new SdtGAMRole(context);
			AV17GAMObject = new SdtGAMObject(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			context.Gx_err = 0;
		}

	}
}
