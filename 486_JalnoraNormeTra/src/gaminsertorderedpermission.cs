/*
 * Moves one named permission between two caller-owned collections of application permissions.
 * execute stores the ref arguments in fields and calls initialize to prepare the working item.
 * executePrivate then scans the input by 1-based position for the first permission whose name
 * matches. It adds that item to the output collection, passing a position argument of 0, and
 * removes it from the input. The same collections are handed back through the ref parameters, and
 * cleanup ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	public class gaminsertorderedpermission : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections it opened.
		/// </summary>
		public gaminsertorderedpermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Used when called from another program: it reuses the caller's context, and IsMain false
		/// keeps cleanup from closing that caller's connections.
		/// </summary>
		public gaminsertorderedpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ,
                           ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut ,
                           String aP2_permission )
		{
         this.AV8GAMPermissionsIn = aP0_GAMPermissionsIn;
         this.AV9GAMPermissionsOut = aP1_GAMPermissionsOut;
         this.AV10permission = aP2_permission;
         initialize();
         executePrivate();
         aP0_GAMPermissionsIn=this.AV8GAMPermissionsIn;
         aP1_GAMPermissionsOut=this.AV9GAMPermissionsOut;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit, and initialize is called before Submit
      /// so the working item exists.
      /// </summary>
      public void executeSubmit( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ,
                                 ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut ,
                                 String aP2_permission )
		{
			gaminsertorderedpermission objgaminsertorderedpermission;
			objgaminsertorderedpermission = new gaminsertorderedpermission();
         objgaminsertorderedpermission.AV8GAMPermissionsIn = aP0_GAMPermissionsIn;
         objgaminsertorderedpermission.AV9GAMPermissionsOut = aP1_GAMPermissionsOut;
         objgaminsertorderedpermission.AV10permission = aP2_permission;
         objgaminsertorderedpermission.context.SetSubmitInitialConfig(context);
         objgaminsertorderedpermission.initialize();
         Submit( executePrivateCatch,objgaminsertorderedpermission);
         aP0_GAMPermissionsIn=this.AV8GAMPermissionsIn;
         aP1_GAMPermissionsOut=this.AV9GAMPermissionsOut;
      }

		/// <summary>
		/// Any exception is logged and then rethrown, so the failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
            ((gaminsertorderedpermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13found = false;
			AV12count = 1;
			AV14GXV1 = 1;
			// Positions are 1-based, and count moves in step with the loop index, so after the
			// break it holds the matching position. Example: with In [a,b,c] and permission b,
			// position 1 misses, count becomes 2, position 2 matches, b is added to Out, and In
			// becomes [a,c].
			while ( AV14GXV1 <= AV8GAMPermissionsIn.Count )
			{
				AV11GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV8GAMPermissionsIn.Item(AV14GXV1));
				// The names must match exactly, and only the first match is moved; later items
				// with the same name stay in the input.
				if ( StringUtil.StrCmp(AV11GAMPermission.gxTpr_Name, AV10permission) == 0 )
				{
					AV13found = true;
					if (true) break;
				}
				AV12count = (short)(AV12count+1);
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			// When nothing matches, or the input is empty, both collections are left unchanged.
			if ( AV13found )
			{
				AV9GAMPermissionsOut.Add((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV8GAMPermissionsIn.Item((int)(AV12count)), 0);
				// The item is read from the input and added to the output before it is removed,
				// while its position still points at it.
				AV8GAMPermissionsIn.RemoveItem((int)(AV12count));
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
			// Placeholder instance that the loop replaces with each scanned item.
			AV11GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
		}

		private short AV12count ;
		private int AV14GXV1 ;
		private bool AV13found ;
		private string AV10permission ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV8GAMPermissionsIn ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV9GAMPermissionsOut ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV11GAMPermission ;
	}

}
